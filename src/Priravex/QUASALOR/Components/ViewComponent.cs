using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IViewController instance.
    /// </summary>
    [Game]
    public sealed class ViewComponent : IComponent
    {
        public IViewController instance;
    }
}
