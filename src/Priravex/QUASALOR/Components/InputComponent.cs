using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// One pointer input: where it hit in the world and on screen, which pointer, how many taps,
    /// its kind and when it happened.
    /// </summary>
    [Input]
    public sealed class InputComponent : IComponent
    {
        public Vector3 worldPosition;
        public Vector2 screenPosition;
        public int pointerId;
        public int tapCount;
        public InputType type;
        public long timeStamp;
    }
}
