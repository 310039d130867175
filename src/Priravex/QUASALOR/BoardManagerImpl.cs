using System.Collections.Generic;
using Priravex.Common;
using UnityEngine;
using ZalvaNex;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Board data of the game: cell and tile data from the content database (tiles built once
    /// and kept), random tiles by spawn rules, and the moves left in the level.
    /// </summary>
    public class BoardManagerImpl : Manager
    {
        protected Dictionary<string, TileData> tiles = new Dictionary<string, TileData>();

        protected override void LoadData()
        {
            tiles = new Dictionary<string, TileData>();
        }

        public CellData GetCellData(string id)
        {
            return Singleton<DataManagerImpl>.instance.GetCellData(id);
        }

        /// <summary>
        /// Null when the id names no tile row.
        /// </summary>
        public TileData GetTileData(string id)
        {
            TileData tileData;
            if (!tiles.TryGetValue(id, out tileData))
            {
                Tile tile;
                if (Singleton<DataManagerImpl>.instance.GameDB.TileTable.TryGetByKey(id, out tile))
                {
                    tileData = Convert(tile);
                    tiles.Add(id, tileData);
                }
            }

            return tileData;
        }

        /// <summary>
        /// A random tile among the available ones that are not excluded and fit the lists given;
        /// an empty list, or one holding Any, lets every tile through. Empty when no tile fits.
        /// </summary>
        public string GetRandomTileId(List<TileType> tileTypes, List<TileColor> tileColors, List<string> tileIds, List<string> availableTiles, List<string> excludingTiles)
        {
            var candidates = new List<string>();

            if (availableTiles != null)
            {
                foreach (var tileId in availableTiles)
                {
                    if (excludingTiles != null && excludingTiles.Contains(tileId))
                        continue;
                    if (tileIds != null && tileIds.Count > 0 && !tileIds.Contains(tileId))
                        continue;

                    var tileData = GetTileData(tileId);
                    if (tileData == null)
                        continue;
                    if (tileTypes != null && tileTypes.Count > 0 && !tileTypes.Contains(TileType.Any) && !tileTypes.Contains(tileData.type))
                        continue;
                    if (tileColors != null && tileColors.Count > 0 && !tileColors.Contains(TileColor.Any) && !tileColors.Contains(tileData.color))
                        continue;

                    candidates.Add(tileId);
                }
            }

            return candidates.Count > 0 ? candidates[Random.Range(0, candidates.Count)] : string.Empty;
        }

        public int GetRemainingMoves()
        {
            var gameState = Contexts.sharedInstance.gameState;
            return gameState.hasMoves ? gameState.moves.count : 0;
        }

        /// <summary>
        /// Line tiles get their range, delay and damage from their own table, and every tile its
        /// match flags from its match config row.
        /// </summary>
        protected TileData Convert(Tile tile)
        {
            TileData tileData;

            TileDestroyLine destroyLine;
            if (Singleton<DataManagerImpl>.instance.GameDB.TileDestroyLineTable.TryGetByKey(tile.Name, out destroyLine))
            {
                tileData = new DestroyLineTileData()
                {
                    range = destroyLine.rangeVal,
                    delay = destroyLine.delayVal,
                    damage = (int)destroyLine.damageVal
                };
            }
            else
            {
                tileData = new TileData();
            }

            tileData.id = tile.Name;
            tileData.resourcePath = tile.resourcePathVal;
            tileData.type = tile.typeVal;
            tileData.color = tile.colorVal;
            tileData.health = tile.healthVal;
            tileData.velocityModifier = tile.velocityModifierVal;
            tileData.isDetachable = tile.isDetachableVal;
            tileData.isDetachableByIsland = tile.isDetachableByIslandVal;
            tileData.score = tile.scoreVal;
            tileData.thumbnail = !string.IsNullOrEmpty(tile.thumbnailKeyVal) ?
                Singleton<DataManagerImpl>.instance.GetThumbnailData(tile.thumbnailKeyVal) :
                null;

            // A tile with no match config row keeps the default one.
            var matchConfig = tile.tileMatchConfigVal;
            if (matchConfig != null)
            {
                tileData.matchConfig = new TileMatchConfigData()
                {
                    isMatchedBySource = matchConfig.bySourceVal,
                    isMatchedByAny = matchConfig.byAnyVal,
                    isMatchedByNone = matchConfig.byNoneVal,
                    isMatchedByColor = matchConfig.byColorVal,
                    isMatchedByType = matchConfig.byTypeVal,
                    isMatchedByTypeAndColor = matchConfig.byTypeAndColorVal,
                    isMatchedByNeighbours = matchConfig.ByNeighbourVal,
                    isMatchFinderBlocker = matchConfig.isFinderBlockerVal
                };
            }

            return tileData;
        }
    }
}
