using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that stops a board whose move finished: its speed components and the
    /// reached flag are cleared, so the next move starts from rest.
    /// </summary>
    [DontGenerate]
    public sealed class BoardMoveFinishSystem : ReactiveSystem<GameEntity>
    {
        public BoardMoveFinishSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.BoardMoveFinish.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBoardMoveFinish;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                var board = entity.boardMoveFinish.board;

                if (board != null && board.hasBoard)
                {
                    if (board.hasVelocity) board.RemoveVelocity();
                    if (board.hasMaxVelocity) board.RemoveMaxVelocity();
                    if (board.hasAcceleration) board.RemoveAcceleration();
                    board.isTargetReached = false;
                }

                entity.Destroy();
            }
        }
    }
}
