/*
 * Game flag component with no fields; its presence alone carries meaning.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoundsInitializeComponent : IComponent { }
}
