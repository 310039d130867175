/*
 * Builds an editable board from BoardData and checks it for errors. Populate picks the data (the
 * argument, else a clone of the parent EditorLevel's first board, else a new BoardData), and the
 * GameBoard then builds its grid through CreateCells. CreateCells makes each cell with InitCell
 * and attaches an EditorCell through InitCellActions. After the build, the cells' JSON is read
 * back from the child EditorCells into Data.cells, and hasRightConfiguration records whether every
 * cell passed its own check. IsRightConfigured combines board size checks with cell,
 * configuration, spawn group and available tile checks.
 */
using System.Collections.Generic;
using System.Linq;
using Priravex.Common.Data;
using Priravex.Common.Editor.Utils;
using Gamelogic.Extensions;
using Gamelogic.Grids2;
using Priravex.QUASALOR.Editor.Utils;
using UnityEngine;

namespace Priravex.QUASALOR.Editor
{
    public class EditorBoard : MonoBehaviour, IEditorGO
    {
        /// <summary>
        /// Written only through SetRightConfiguration. Populate stores the
        /// HaveCellsRightConfiguration result here once the cells exist.
        /// </summary>
        [HideInInspector] public bool hasRightConfiguration = false;
        /// <summary>
        /// GetBoardData shares this object's boardId, config and spawnSettings with its result but
        /// gathers the cells afresh.
        /// </summary>
        [HideInInspector] public BoardData Data;
        [EnumType(typeof(SpawnConfigurationData), true)]
        public string visibleConfigurationId;
        /// <summary>
        /// Maps each spawn group id to the tile id picked for it. FillGroups rebuilds it when
        /// clearGroups is true and only adds missing groups when it is false.
        /// </summary>
        protected Dictionary<string, string> groups;

        public static bool ShowScreenshotGizmosOnly = false;

        #region DBGameObject Methods

        /// <summary>
        /// Dispatches on the type argument T, not on the runtime type, so a BoardData passed with T
        /// inferred as DBData only logs the warning.
        /// </summary>
        public void Populate<T>(T data) where T : DBData
        {
            if (typeof(T).Equals(typeof(BoardData)))
                Populate(data as BoardData);
            else
                Debug.LogWarning("[" + GetType().Name + "] Incorrect type to populate");
        }

        /// <summary>
        /// The count is read once and child 0 is destroyed on each pass, because DestroyImmediate
        /// removes the child at once and the indices shift. With 3 children, each of the 3 passes
        /// removes whichever child is now first.
        /// </summary>
        public virtual void Clean()
        {
            if (transform.childCount > 0)
            {
                for (int i = 0, j = transform.childCount; i < j; i++)
                {
                    DestroyImmediate(transform.GetChild(0).gameObject);
                }
            }
        }

        /// <summary>
        /// Both singletons are initialised first because CreateCells and InitCell read cell data
        /// from them. Calling Populate(BoardData) directly skips this step.
        /// </summary>
        public void Populate()
        {
            Singleton<DataManagerImpl>.instance.Init();
            Singleton<BoardManagerImpl>.instance.Init();

            Populate(Data);
        }

        public void Populate(BoardData data)
        {
            Data = data;

            if (Data == null)
            {
                // Used only when no data was given. A Clone of the level's first board is taken
                // rather than the list entry itself.
                var editorLevel = GetComponentInParent<EditorLevel>();

                if (editorLevel != null &&
                    editorLevel.Data.boardDataList != null &&
                    editorLevel.Data.boardDataList.Count > 0)
                {
                    Data = (BoardData)GetComponentInParent<EditorLevel>().Data.boardDataList[0].Clone();
                }
            }

            if (Data == null)
                Data = new BoardData();

            var gameBoard = GetComponent<GameBoard>();
            if (gameBoard != null)
            {
                // With the default clearGroups true, the group tile picks are redrawn for the
                // current data before the cells are built.
                FillGroups();
                // Data is passed here, so a fallback board chosen above is the one handed to the
                // game board.
                gameBoard.EditorPopulate(Data, CreateCells, false);
                // Read back after building, so Data.cells includes the ceil and default cells that
                // InitCell created for positions without JSON.
                Data.cells = GetAllCells();
                SetRightConfiguration(HaveCellsRightConfiguration());
            }
            else
            {
                Debug.LogWarning("[" + GetType().Name + "] Unable to populater this EditorGO. Null game object.");
            }
        }

        /// <summary>
        /// Loads the default prefab once. The grid then builds every point with InitCell, passing
        /// that point's JSON from Data, which may be null.
        /// </summary>
        protected void CreateCells(Grid2<GameCell> grid, GridMap<GridPoint2> map)
        {
            var cellPrefab = Resources.Load<GameCell>(Singleton<DataManagerImpl>.instance.GetCellData("CellDefault").resourcePath);

            grid.Fill(p => InitCell(map, cellPrefab, gameObject, InitCellActions, p, Data.GetCellJson(p.ToVector2()), p.ToVector2()));
        }

        #endregion

        #region Cell Methods

        /// <summary>
        /// Positions without JSON in row 0 get the CellCeil prefab, and those in row 1 get
        /// CellDefault, each with a new JSON carrying its id, position and an empty configuration
        /// list. For example, (3,0) without JSON becomes a ceil cell and (3,1) a default cell.
        /// (3,2) without JSON keeps the given prefab and passes null JSON on.
        /// </summary>
        private static TCell InitCell<TPoint, TCell>(
            GridMap<TPoint> map,
            TCell cellPrefab,
            GameObject gridRoot,
            System.Action<TCell, TPoint, CellJson> initCellActions,
            TPoint point,
            CellJson cellJson,
            Vector2 pointPosition)
            where TCell : Component
        {
            if (pointPosition.y == 0 && cellJson == null)
            {
                var cellCeilData = Singleton<BoardManagerImpl>.instance.GetCellData("CellCeil");
                cellPrefab = Resources.Load<TCell>(cellCeilData.resourcePath);
                cellJson = new CellJson();
                cellJson.boardPosition.value = pointPosition;
                cellJson.configurations = new List<CellConfigData>();
                cellJson.id = cellCeilData.id;
            }
            if (pointPosition.y == 1 && cellJson == null)
            {
                var cellDefaultData = Singleton<BoardManagerImpl>.instance.GetCellData("CellDefault");
                cellPrefab = Resources.Load<TCell>(cellDefaultData.resourcePath);
                cellJson = new CellJson();
                cellJson.boardPosition.value = pointPosition;
                cellJson.configurations = new List<CellConfigData>();
                cellJson.id = cellDefaultData.id;
            }

            var cell = GLMonoBehaviour.Instantiate(cellPrefab, gridRoot);
            // Named from the JSON id when there is one, else from the prefab name, followed by the
            // grid point.
            cell.name = cellJson != null ? cellJson.id + " " + point : cellPrefab.name + " " + point;
            cell.transform.localPosition = map.GridToWorld(point);

            if (initCellActions != null)
                initCellActions(cell, point, cellJson);

            return cell;
        }

        /// <summary>
        /// A null JSON is replaced by one with id "CellDefault". Only a newly added EditorCell
        /// receives a clone of the JSON; an EditorCell already on the prefab keeps its own Data.
        /// </summary>
        protected void InitCellActions(GameCell cell, GridPoint2 boardPos, CellJson cellJson)
        {
            if (cell != null)
            {
                var editorCell = cell.GetComponent<EditorCell>();

                if(cellJson == null)
                {
                    cellJson = new CellJson();
                    cellJson.id = "CellDefault";
                }

                if (editorCell == null)
                {
                    editorCell = cell.gameObject.AddComponent<EditorCell>();
                    editorCell.Data = (CellJson)cellJson.Clone();
                }

                if (editorCell != null)
                {
                    // A cell with no configurations gets the board's first spawn configuration id.
                    // Cells that already have configurations are left unchanged.
                    if (Data.spawnSettings != null && Data.spawnSettings.configurations != null && Data.spawnSettings.configurations.Count > 0)
                    {
                        var configData = new CellConfigData();
                        configData.configId = Data.spawnSettings.configurations[0].Id;
                        if (editorCell.Data.configurations.Count <= 0)
                            editorCell.Data.configurations.Add(configData);
                    }

                    // The stored position is always overwritten with the grid point, whatever the
                    // JSON held.
                    editorCell.Data.boardPosition.value = boardPos.ToVector2();
                    editorCell.Populate();

                    editorCell.SetRightConfiguration(editorCell.CheckCellConfiguration());
                }
            }
        }

        public BoardData GetBoardData()
        {
            var boardData = new BoardData()
            {
                boardId = Data.boardId,
                config = Data.config,
                spawnSettings = Data.spawnSettings,
                cells = GetAllCells()
            };

            return boardData;
        }

        /// <summary>
        /// Collects the JSON of the child EditorCells whose row is at most config.rows. With rows
        /// 8, cells in rows 0 to 8 are kept and row 9 is dropped.
        /// </summary>
        protected List<CellJson> GetAllCells()
        {
            var list = new List<CellJson>();

            if (transform.childCount > 0)
            {
                var editorCells = gameObject.GetComponentsInChildren<EditorCell>() != null ?
                    gameObject.GetComponentsInChildren<EditorCell>().ToList() :
                    null;
                if (editorCells != null && editorCells.Count > 0)
                {
                    for(var i = 0; i < editorCells.Count; i++)
                    {
                        var editorCell = editorCells[i];
                        if (editorCell != null && editorCell.Data.boardPosition.value.y <= (Data.config.rows))
                        {
                            list.Add(editorCell.GetCellJson());
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// FillGroups(false) keeps earlier picks, so repeated calls return the same tile for a
        /// group until the next full FillGroups. An unknown id returns an empty string.
        /// </summary>
        public string GetTileGroup(string groupId)
        {
            FillGroups(false);
            if (groups != null && groups.Keys.Count > 0 && groups.ContainsKey(groupId))
            {
                return groups[groupId];
            }

            return string.Empty;
        }

        /// <summary>
        /// Groups are handled in list order, and an exclusion only affects groups already picked.
        /// If group B excludes A and A comes earlier in the list, A's tile id is passed as
        /// excluded; if A comes later, nothing is excluded. For a duplicated group id, the first
        /// entry wins.
        /// </summary>
        protected void FillGroups(bool clearGroups = true)
        {
            if (clearGroups || groups == null)
                groups = new Dictionary<string, string>();

            if (Data.spawnSettings.groups != null && Data.spawnSettings.groups.Count > 0)
            {
                foreach (var spawnGroup in Data.spawnSettings.groups)
                {
                    if (spawnGroup != null &&
                        !string.IsNullOrEmpty(spawnGroup.Id) &&
                        groups != null &&
                        !groups.ContainsKey(spawnGroup.Id))
                    {
                        var excludingGroups = new List<string>();
                        foreach (string excludingGroupId in spawnGroup.ExcludingGroups)
                        {
                            if (groups.ContainsKey(excludingGroupId))
                                excludingGroups.Add(groups[excludingGroupId]);
                        }

                        // The random pick is limited to the available tile ids and avoids the
                        // tiles of the excluded groups.
                        var availableTiles = Data.spawnSettings.getAvailableTilesIds();

                        var groupTileId = Singleton<BoardManagerImpl>.instance.GetRandomTileId(
                            spawnGroup.TileTypes,
                            spawnGroup.TileColors,
                            spawnGroup.TileIds,
                            availableTiles,
                            excludingGroups);

                        groups.Add(spawnGroup.Id, groupTileId);
                    }
                }
            }
        }

        #endregion

        #region CheckIntegrity

        /// <summary>
        /// Returns true when there are no EditorCells, and null entries are skipped. One failing
        /// cell is enough to return false.
        /// </summary>
        public bool HaveCellsRightConfiguration()
        {
            var editorCells = gameObject.GetComponentsInChildren<EditorCell>() != null ?
                gameObject.GetComponentsInChildren<EditorCell>().ToList() :
                null;
            if (editorCells != null && editorCells.Count > 0)
            {
                foreach (var editorCell in editorCells)
                {
                    if (editorCell != null)
                    {
                        if (!editorCell.hasRightConfiguration)
                            return false;
                    }
                }
            }

            return true;
        }

        public void SetRightConfiguration(bool value)
        {
            hasRightConfiguration = value;
        }

        /// <summary>
        /// Every size field must be positive, and ceilRows must be true. The cell, configuration,
        /// spawn group and tile checks run only once the size check passes.
        /// </summary>
        public bool IsRightConfigured()
        {
            var hasRightConfig = Data != null &&
                      Data.config.rows > 0 &&
                      Data.config.columns > 0 &&
                      Data.config.maxVisibleRows > 0 &&
                      Data.config.extraRows > 0 &&
                      Data.config.ceilRows &&
                      Data.config.cellHeight > 0 &&
                      Data.config.cellWidth > 0;
            return hasRightConfig &&
                HaveCellsRightConfiguration() &&
                HasRightConfiguration() &&
                HasRightSpawnGroups() &&
                HasRightAvailableTiles();
        }

        /// <summary>
        /// Fails when there are no configurations or when ids or handicaps repeat. Null and empty
        /// ids are left out of the id list, so they never count as duplicates.
        /// </summary>
        protected bool HasRightConfiguration()
        {
            if (Data == null)
                return false;

            if (Data.spawnSettings.configurations == null ||
                Data.spawnSettings.configurations.Count <= 0)
            {
                return false;
            }

            if (EditorIntegrityCheckerUtils.HasDuplicatedIds(GetConfigurationsIds()))
                return false;

            if (EditorIntegrityCheckerUtils.HasDuplicatedValues(GetConfigurationsHandicaps()))
                return false;

            return true;
        }

        /// <summary>
        /// A board with no groups passes. A group fails if it lists itself among its exclusions or
        /// repeats a tile colour or tile type.
        /// </summary>
        protected bool HasRightSpawnGroups()
        {
            if (Data == null)
                return false;

            if (Data.spawnSettings.groups != null && Data.spawnSettings.groups.Count > 0)
            {
                if (EditorIntegrityCheckerUtils.HasDuplicatedIds(GetGroupIds()))
                    return false;

                foreach (var group in Data.spawnSettings.groups)
                {
                    if (group.ExcludingGroups.Contains(group.Id) ||
                        EditorIntegrityCheckerUtils.HasDuplicatedTileColors(group.TileColors) ||
                        EditorIntegrityCheckerUtils.HasDuplicatedTileTypes(group.TileTypes))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Requires at least one available tile and no repeated tile ids.
        /// </summary>
        protected bool HasRightAvailableTiles()
        {
            if (Data == null)
                return false;

            if (Data.spawnSettings.availableTiles == null ||
                Data.spawnSettings.availableTiles.Count <= 0 ||
                EditorIntegrityCheckerUtils.HasDuplicatedIds(GetAvailableTilesIds()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Skips null entries and empty ids, so these never reach the duplicate check.
        /// </summary>
        protected List<string> GetConfigurationsIds()
        {
            var list = new List<string>();

            if (Data.spawnSettings.configurations != null && Data.spawnSettings.configurations.Count > 0)
            {
                foreach (var config in Data.spawnSettings.configurations)
                {
                    if (config != null && !string.IsNullOrEmpty(config.Id))
                        list.Add(config.Id);
                }
            }

            return list;
        }

        protected List<string> GetGroupIds()
        {
            var list = new List<string>();

            if (Data.spawnSettings.groups != null && Data.spawnSettings.groups.Count > 0)
            {
                foreach (var group in Data.spawnSettings.groups)
                {
                    if (group != null && !string.IsNullOrEmpty(group.Id))
                        list.Add(group.Id);
                }
            }

            return list;
        }

        /// <summary>
        /// Skips null configurations. Every other handicap is kept, so two configurations with
        /// equal handicaps fail HasRightConfiguration.
        /// </summary>
        protected List<int> GetConfigurationsHandicaps()
        {
            var list = new List<int>();

            if (Data.spawnSettings.configurations != null && Data.spawnSettings.configurations.Count > 0)
            {
                foreach (var config in Data.spawnSettings.configurations)
                {
                    if (config != null)
                        list.Add(config.Handicap);
                }
            }

            return list;
        }

        /// <summary>
        /// Unlike the other id collectors, adds each tileId as it is, including empty ones, so two
        /// empty ids count as a duplicate in HasRightAvailableTiles.
        /// </summary>
        public List<string> GetAvailableTilesIds()
        {
            var list = new List<string>();

            if (Data.spawnSettings.availableTiles != null && Data.spawnSettings.availableTiles.Count > 0)
            {
                foreach (var tile in Data.spawnSettings.availableTiles)
                {
                    list.Add(tile.tileId);
                }
            }

            return list;
        }

        #endregion
    }
}
