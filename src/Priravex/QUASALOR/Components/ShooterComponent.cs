/*
 * Unique game-context shooter settings: its controller, aim id, ball limits, total moves, minimum
 * aim angle, sound config and tile spawn probabilities.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter: instance, aimId, maxBalls, minBalls, totalMoves, minAimAngle, soundConfig,
    /// tilesProbability.
    /// </summary>
    [Game, Unique]
    public sealed class ShooterComponent : IComponent
    {
        public IShooterController instance;
        public string aimId;
        public int maxBalls;
        public int minBalls;
        public int totalMoves;
        /// <summary>
        /// A float whose unit is set by the code that reads it.
        /// </summary>
        public float minAimAngle;
        public ShooterSoundConfigData soundConfig;
        public List<SpawnTileProbability> tilesProbability;
    }
}
