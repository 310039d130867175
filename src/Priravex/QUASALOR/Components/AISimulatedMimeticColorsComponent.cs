using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Ai simulated mimetic colors: colors.
    /// </summary>
    [Game]
    public sealed class AISimulatedMimeticColorsComponent : IComponent
    {
        public List<TileColor> colors;
    }
}
