/// <summary>
/// Told when amount is set on a game entity.
/// </summary>
public interface IAmountListener {
    void OnAmount(GameEntity entity, int value);
}
