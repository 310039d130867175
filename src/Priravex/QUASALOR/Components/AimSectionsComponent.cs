using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Aim sections: sections.
    /// </summary>
    [Game]
    public sealed class AimSectionsComponent : IComponent
    {
        public List<GameEntity> sections;
    }
}
