using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Level rechargable power up data: in the lookup with no accessors generated; no code reads
    /// fields on it.
    /// </summary>
    [Game]
    public sealed class LevelRechargablePowerUpData : IComponent
    {
    }
}
