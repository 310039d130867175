using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that destroys a board: every entity carrying its board id (cells and
    /// tiles), then the board itself, each with its game object.
    /// </summary>
    [DontGenerate]
    public sealed class BoardDestroySystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> boardElements;
        private readonly List<GameEntity> buffer = new List<GameEntity>();

        public BoardDestroySystem(Contexts contexts) : base(contexts.game)
        {
            boardElements = contexts.game.GetGroup(GameMatcher.BoardId);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.BoardDestroy.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBoardDestroy;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                var board = entity.boardDestroy.boardEntity;

                if (board != null && board.hasBoard)
                {
                    // The group is copied first, because destroying entities takes them out of it.
                    foreach (GameEntity element in boardElements.GetEntities(buffer))
                    {
                        if (element.boardId.value == board.board.boardId)
                        {
                            DestroyWithView(element);
                        }
                    }

                    DestroyWithView(board);
                }

                entity.Destroy();
            }
        }

        private void DestroyWithView(GameEntity entity)
        {
            if (entity.hasView && entity.view.instance != null)
            {
                entity.view.instance.DestroyView();
            }

            entity.Destroy();
        }
    }
}
