/*
 * Field-less Entitas component in the Game context; its presence on an entity is its only
 * information.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class DestroyVerticalLineTileComponent : IComponent
    {
    }
}
