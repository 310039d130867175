using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Holds the IViewController instance.
    /// </summary>
    [MetaGame]
    public sealed class ViewComponent : IComponent
    {
        public Priravex.QUASALOR.IViewController instance;
    }
}
