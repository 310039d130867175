using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// What a cell spawns, one entry per spawn configuration of its board.
    /// </summary>
    [Game]
    public sealed class SpawnRuleComponent : IComponent
    {
        public List<CellConfigData> configurations;
    }
}
