/*
 * Data-free Entitas component registered in the Game context as a marker.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class HiddenComponent : IComponent
    {
    }
}
