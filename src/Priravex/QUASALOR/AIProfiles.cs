/*
 * Data holders for AI test profiles. A ScriptableObject asset lists serializable profiles, each
 * with an id, type, shots per step, a shoot range, a score config and a weighing config.
 * AIMatchedTileData links a tile id to its entity, state and source tile id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
    public class AIMatchedTileData
    {
        public string tileId;
        public GameEntity gameEntity;
        public AIMatchedTileState state;
        public string sourceTileId;
    }

    [Serializable]
    public class AIProfileData
    {

        public string profileId;
        public AIProfileType type;
        public int shotsToSimulatePerStep;

        public float bestShootRangeMin;
        public float bestShootRangeMax;

        public AIScoreData scoreConfig;
        public AIWeighingData weighingConfig;
    }

    public class AIProfiles : ScriptableObject
    {
        public List<AIProfileData> AITestProfiles;
    }
}
