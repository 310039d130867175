using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that makes the tile a cell asks for and attaches the two to each other; the
    /// cell's view then joins the layer the shots are cast against.
    /// </summary>
    [DontGenerate]
    public sealed class TileCreateByCellSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext _context;

        public TileCreateByCellSystem(Contexts contexts) : base(contexts.game)
        {
            _context = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TileCreateByCell.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasTileCreateByCell;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                var request = entity.tileCreateByCell;
                var cell = request.cellEntity;

                var tile = _context.CreateTile(_context.boardService.instance.GetTileData(request.tileId));
                tile.AddBoardId(request.boardId);
                tile.AttachTo(cell);
                cell.AttachTo(tile);
                cell.ChangeLayerTo(UnityBoardService.CELL_LAYER);

                entity.Destroy();
            }
        }
    }
}
