using System.Collections.Generic;
using Entitas;
using Gamelogic.Extensions;
using Gamelogic.Grids2;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Board service of the game: builds a board entity and one cell entity per grid point of its
    /// GameBoard, and finds the tiles and tile data of the boards.
    /// </summary>
    public class UnityBoardService : IBoardService
    {
        /// <summary>
        /// Layer of the cell views that hold a tile, the one the shots are cast against.
        /// </summary>
        public const string CELL_LAYER = "Cell";

        protected readonly GameContext context;
        protected readonly IGroup<GameEntity> boardTiles;

        public UnityBoardService(Contexts contexts)
        {
            context = contexts.game;
            boardTiles = context.GetGroup(GameMatcher.AllOf(GameMatcher.Tile, GameMatcher.BoardId));
        }

        /// <summary>
        /// The board entity carries the board's controller, config, spawn settings, view and
        /// position; its cells are built in the GameBoard at once. With initialize, the board is
        /// also asked to initialize.
        /// </summary>
        public GameEntity CreateBoardEntity(BoardData data, IViewController viewController, GameBoard gameBoard, bool initialize)
        {
            var entity = context.CreateEntity();

            entity.AddBoard(gameBoard, data.boardId, data.config);
            entity.AddBoardSpawnSetting(data.spawnSettings);
            entity.AddView(viewController);
            viewController.Link(entity);
            entity.ChangePosition(viewController.Position);

            gameBoard.EditorPopulate(data, (grid, map) => grid.Fill(p => CreateCell(entity, data, gameBoard, map, p)), true);

            if (initialize)
            {
                var initializeEntity = context.CreateEntity();
                initializeEntity.AddBoardInitialize(data.boardId);
                initializeEntity.isCommand = true;
            }

            return entity;
        }

        public List<GameEntity> GetBoardTiles(string boardId)
        {
            var tiles = new List<GameEntity>();

            foreach (GameEntity tile in boardTiles)
            {
                if (tile.boardId.value == boardId)
                    tiles.Add(tile);
            }

            return tiles;
        }

        public TileData GetTileData(string tileId)
        {
            return Singleton<BoardManagerImpl>.instance.GetTileData(tileId);
        }

        /// <summary>
        /// A point with no saved cell gets the ceiling cell on row 0 and the default cell below,
        /// with no spawn entries, as in the board editor.
        /// </summary>
        protected GameCell CreateCell(GameEntity boardEntity, BoardData data, GameBoard gameBoard, GridMap<GridPoint2> map, GridPoint2 point)
        {
            var boardPosition = point.ToVector2();
            var cellJson = data.GetCellJson(boardPosition);
            var cellId = cellJson != null ? cellJson.id : (point.Y == 0 ? "CellCeil" : "CellDefault");

            var prefab = Resources.Load<GameCell>(Singleton<BoardManagerImpl>.instance.GetCellData(cellId).resourcePath);
            var cell = GLMonoBehaviour.Instantiate(prefab, gameBoard.gameObject);
            cell.name = cellId + " " + point;
            cell.transform.localPosition = map.GridToWorld(point);
            var collider = cell.GetComponent<SphereCollider>();
            if (collider != null)
                collider.radius = data.config.cellWidth / 2f;

            var entity = context.CreateEntity();
            entity.isCell = true;
            entity.AddBoardId(data.boardId);
            entity.AddBoardPosition(boardPosition);
            entity.AddSpawnRule(cellJson != null ? cellJson.configurations : new List<CellConfigData>());
            entity.ChangePosition(cell.transform.position);
            entity.SetParentEntity(boardEntity);

            var view = cell.GetComponent<IViewController>();
            if (view != null)
            {
                entity.AddView(view);
                view.Link(entity);
            }

            return cell;
        }
    }
}
