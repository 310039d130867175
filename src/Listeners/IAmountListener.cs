/// <summary>
/// Told when amount is set on an entity.
/// </summary>
public interface IAmountListener {
    void OnAmount(GameEntity entity, int value);
}
