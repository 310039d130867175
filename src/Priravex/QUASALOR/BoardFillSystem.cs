/*
 * Turns a BoardFill command into one TileCreateByCell command per cell that has an entry for the
 * board's first spawn configuration, then into a BoardFillFinish command. Group tiles are picked
 * once per fill, before the cell loop, so every cell of a group asks for the same tile id. The
 * tiles are made later, when the TileCreateByCell commands are handled, so right after this pass
 * the board holds only requests.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that fills a board: every cell of the board asks for the tile its entry of
    /// the board's first spawn configuration names, either a fixed tile or the tile picked for its
    /// group. Then the fill is marked finished.
    /// </summary>
    [DontGenerate]
    public sealed class BoardFillSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext _context;

        private readonly IGroup<GameEntity> cells;

        public BoardFillSystem(Contexts contexts) : base(contexts.game)
        {
            _context = contexts.game;

            // The group holds the cells of every board, so FillBoard filters by board id; a cell
            // without a SpawnRule is never filled.
            cells = _context.GetGroup(GameMatcher.AllOf(GameMatcher.Cell, GameMatcher.BoardId, GameMatcher.SpawnRule));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.BoardFill.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBoardFill;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                var board = entity.boardFill.boardEntity;

                if (board != null && board.hasBoard)
                {
                    FillBoard(board);

                    // The finish command is made even when FillBoard returns early for lack of
                    // spawn settings, so the board still gets its visible row.
                    var finish = _context.CreateEntity();
                    finish.AddBoardFillFinish(board);
                    finish.isCommand = true;
                }

                entity.Destroy();
            }
        }

        private void FillBoard(GameEntity board)
        {
            var boardId = board.board.boardId;
            var spawnSettings = board.hasBoardSpawnSetting ? board.boardSpawnSetting.value : null;

            if (spawnSettings == null || spawnSettings.configurations == null || spawnSettings.configurations.Count <= 0)
                return;

            // Only the first configuration counts. With configurations [A, B], a cell uses its
            // entry whose configId is A, and a cell with only a B entry stays empty.
            var configId = spawnSettings.configurations[0].Id;
            var groupTiles = PickGroupTiles(spawnSettings);

            foreach (GameEntity cell in cells)
            {
                if (cell.boardId.value != boardId)
                    continue;

                // Find takes the first entry with that configId and skips null entries.
                var cellConfig = cell.spawnRule.configurations.Find(c => c != null && c.configId == configId);
                if (cellConfig == null)
                    continue;

                var tileId = cellConfig.tileId;
                // A fixed tileId wins over the group. A groupId with no pick leaves the cell
                // without a tile, and so does a group whose pick came back empty.
                if (string.IsNullOrEmpty(tileId) && !string.IsNullOrEmpty(cellConfig.groupId) && groupTiles.ContainsKey(cellConfig.groupId))
                    tileId = groupTiles[cellConfig.groupId];

                if (!string.IsNullOrEmpty(tileId))
                {
                    var tileCreate = _context.CreateEntity();
                    tileCreate.AddTileCreateByCell(tileId, cell, string.Empty, boardId);
                    tileCreate.isCommand = true;
                }
            }
        }

        /// <summary>
        /// One tile per group, in list order; a group gets none of the tiles already picked for the
        /// groups it excludes.
        /// </summary>
        private Dictionary<string, string> PickGroupTiles(SpawnSettingsData spawnSettings)
        {
            var groupTiles = new Dictionary<string, string>();

            if (spawnSettings.groups != null)
            {
                var availableTiles = spawnSettings.getAvailableTilesIds();

                foreach (var group in spawnSettings.groups)
                {
                    // When group ids repeat, only the first such group gets a tile; later ones are
                    // skipped.
                    if (group == null || string.IsNullOrEmpty(group.Id) || groupTiles.ContainsKey(group.Id))
                        continue;

                    var excludingTiles = new List<string>();
                    // Only groups earlier in the list can exclude tiles, since later ones have no
                    // pick yet. If G1 and G2 exclude each other, G1 picks freely and G2 avoids
                    // G1's tile.
                    foreach (var excludingGroupId in group.ExcludingGroups)
                    {
                        if (groupTiles.ContainsKey(excludingGroupId))
                            excludingTiles.Add(groupTiles[excludingGroupId]);
                    }

                    // When no tile fits, the pick is an empty string; it is stored, and the cells
                    // of that group then get no tile.
                    groupTiles.Add(group.Id, Singleton<BoardManagerImpl>.instance.GetRandomTileId(
                        group.TileTypes, group.TileColors, group.TileIds, availableTiles, excludingTiles));
                }
            }

            return groupTiles;
        }
    }
}
