namespace Priravex.BSM
{
    /// <summary>
    /// An item of the meta game as a view hands it out through IViewController.GetGameItems.
    /// </summary>
    public class GameItem
    {
    }
}
