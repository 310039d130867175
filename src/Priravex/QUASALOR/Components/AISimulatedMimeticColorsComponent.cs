using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// AI simulated mimetic colors: colors.
    /// </summary>
    [Game]
    public sealed class AISimulatedMimeticColorsComponent : IComponent
    {
        public List<TileColor> colors;
    }
}
