namespace Priravex.BSM
{
    /// <summary>
    /// One cell of the meta game's place grid, held by the Grid component.
    /// </summary>
    public class MetaGameCell
    {
    }
}
