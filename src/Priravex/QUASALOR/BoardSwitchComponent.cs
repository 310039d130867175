/*
 * Game component naming the boards to switch from and to.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoardSwitchComponent : IComponent
    {
        public GameEntity boardEntityFrom;
        public GameEntity boardEntityTo;
    }
}
