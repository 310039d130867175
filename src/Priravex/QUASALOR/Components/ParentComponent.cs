using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Parent: value.
    /// </summary>
    [Game]
    public sealed class ParentComponent : IComponent
    {
        public IViewController value;
    }
}
