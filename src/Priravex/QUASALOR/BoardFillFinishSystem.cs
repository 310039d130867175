using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that, once a board is filled, shows its lowest rows: the visible row is set
    /// so that the last maxVisibleRows rows of the board are in view.
    /// </summary>
    [DontGenerate]
    public sealed class BoardFillFinishSystem : ReactiveSystem<GameEntity>
    {
        public BoardFillFinishSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.BoardFillFinish.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBoardFillFinish;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                var board = entity.boardFillFinish.boardEntity;

                if (board != null && board.hasBoard)
                {
                    var config = board.board.config;
                    var visibleRow = Mathf.Max(0, config.rows - config.maxVisibleRows);

                    if (board.hasCurrentVisibleRow)
                    {
                        board.ReplaceCurrentVisibleRow(visibleRow);
                    }
                    else
                    {
                        board.AddCurrentVisibleRow(visibleRow);
                    }
                }

                entity.Destroy();
            }
        }
    }
}
