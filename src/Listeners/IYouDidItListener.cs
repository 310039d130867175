/// <summary>
/// Told when you did it is set on a game entity.
/// </summary>
public interface IYouDidItListener {
    void OnYouDidIt(GameEntity entity);
}
