/*
 * Serializable game component holding a board's spawn settings.
 */
using System;
using Entitas;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    [Game]
    [Serializable]
    public sealed class BoardSpawnSettingComponent : IComponent
    {
        public SpawnSettingsData value;
    }
}
