using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using UnityEngine;

using Priravex.Common;
using ZalvaNex;

namespace Priravex
{
    /// <summary>
    /// Reads levels from their level files, named by the Level rows' resource path, and holds the
    /// current level.
    /// </summary>
    public class LevelManagerImpl : Manager
    {
        public string levelToLoad;

        protected Dictionary<string, LevelJson> levels = new Dictionary<string, LevelJson>();
        protected LevelJson currentLevelJson;

        protected override void LoadData()
        {
            base.LoadData();
            levels = new Dictionary<string, LevelJson>();
        }

        /// <summary>
        /// Null when no Level row has the id or its file is missing. A level read once is kept;
        /// forceLoad reads its file again.
        /// </summary>
        public LevelJson GetLevelJson(string levelId, bool forceLoad = false)
        {
            LevelJson levelJson = null;
            if (forceLoad || !levels.TryGetValue(levelId, out levelJson))
            {
                levelJson = LoadLevelJson(levelId);
                if (levelJson != null)
                {
                    levels[levelId] = levelJson;
                }
            }
            return levelJson;
        }

        public void SetCurrentLevelJson(LevelJson levelJson)
        {
            currentLevelJson = levelJson;
        }

        public LevelJson GetCurrentLevelJson()
        {
            return currentLevelJson;
        }

        public string GetCurrentLevelId()
        {
            return currentLevelJson != null ? currentLevelJson.id : null;
        }

        /// <summary>
        /// The level after the given one in level id order; null after the last. An id that is no
        /// level gives the first level.
        /// </summary>
        public string GetNextLevelId(string levelId)
        {
            List<string> levelIds = Singleton<DataManagerImpl>.instance.GameDB.LevelTable.GetRows().Keys
                .OrderBy(id => id, StringComparer.Ordinal).ToList();
            int next = levelIds.IndexOf(levelId) + 1;
            return next < levelIds.Count ? levelIds[next] : null;
        }

        protected LevelJson LoadLevelJson(string levelId)
        {
            LevelJson levelJson = null;
            Level level = null;
            if (Singleton<DataManagerImpl>.instance.GameDB.LevelTable.TryGetByKey(levelId, out level))
            {
                TextAsset textAsset = Resources.Load(level.resourcePathVal) as TextAsset;
                if (textAsset != null)
                {
                    levelJson = JsonConvert.DeserializeObject<LevelJson>(textAsset.text);
                }
            }
            return levelJson;
        }
    }
}
