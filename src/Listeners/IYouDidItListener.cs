/// <summary>
/// Told when you did it is set on an entity.
/// </summary>
public interface IYouDidItListener {
    void OnYouDidIt(GameEntity entity);
}
