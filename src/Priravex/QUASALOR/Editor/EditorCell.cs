using System.Collections.Generic;
using UnityEngine;
using Priravex.QUASALOR.Editor.Utils;

namespace Priravex.QUASALOR.Editor
{
    /// <summary>
    /// Editor-side cell of an EditorBoard: holds the cell's saved data, shows the tile it spawns
    /// under the board's visible configuration and reports whether its configurations are right.
    /// </summary>
    public class EditorCell : MonoBehaviour
    {
        [HideInInspector] public bool hasRightConfiguration = false;
        [HideInInspector] public CellJson Data;

        protected GameObject tileView;

        /// <summary>
        /// Replaces the shown tile with the one the visible configuration names (the first one when
        /// the board names none), a fixed tile or its group's tile.
        /// </summary>
        public void Populate()
        {
            if (tileView != null)
            {
                DestroyImmediate(tileView);
                tileView = null;
            }

            var board = GetComponentInParent<EditorBoard>();
            if (board == null || Data == null || Data.configurations.Count <= 0)
                return;

            var cellConfig = Data.configurations.Find(c => c.configId == board.visibleConfigurationId) ?? Data.configurations[0];
            var tileId = !string.IsNullOrEmpty(cellConfig.tileId) ? cellConfig.tileId :
                (!string.IsNullOrEmpty(cellConfig.groupId) ? board.GetTileGroup(cellConfig.groupId) : string.Empty);

            if (string.IsNullOrEmpty(tileId))
                return;

            var tileData = Singleton<BoardManagerImpl>.instance.GetTileData(tileId);
            var prefab = tileData != null ? Resources.Load<GameObject>(tileData.resourcePath) : null;
            if (prefab != null)
            {
                tileView = Instantiate(prefab, transform);
                tileView.name = tileId;
            }
        }

        /// <summary>
        /// Right when each configuration is one of the board's spawn configurations, is listed
        /// once, and names a group only among the board's groups.
        /// </summary>
        public bool CheckCellConfiguration()
        {
            var board = GetComponentInParent<EditorBoard>();
            if (board == null || Data == null || Data.configurations == null)
                return false;

            var spawnSettings = board.Data.spawnSettings;
            var configIds = new List<string>();

            foreach (var cellConfig in Data.configurations)
            {
                if (cellConfig == null || !spawnSettings.configurations.Exists(c => c.Id == cellConfig.configId))
                    return false;

                if (!string.IsNullOrEmpty(cellConfig.groupId) && !spawnSettings.groups.Exists(g => g.Id == cellConfig.groupId))
                    return false;

                configIds.Add(cellConfig.configId);
            }

            return !EditorIntegrityCheckerUtils.HasDuplicatedIds(configIds);
        }

        public void SetRightConfiguration(bool value)
        {
            hasRightConfiguration = value;
        }

        public CellJson GetCellJson()
        {
            return (CellJson)Data.Clone();
        }
    }
}
