/*
 * Turns a BoardActivate command into board state: the board's active flag and its view follow the
 * command, and an activation goes on either to a board move or to a BoardFill command, which
 * BoardFillSystem takes up in its own pass. Turning a board off only changes the flags; it starts
 * no move and no fill.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that activates or deactivates the board a BoardActivate command names. A
    /// board is filled on its first activation; once filled it has a visible row and is only moved
    /// back into place.
    /// </summary>
    [DontGenerate]
    public sealed class BoardActivateSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext _context;

        public BoardActivateSystem(Contexts contexts) : base(contexts.game)
        {
            _context = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.BoardActivate.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBoardActivate;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                var board = entity.boardActivate.boardEntity;
                var activate = entity.boardActivate.activate;

                // A null or non-board target is skipped, but its command entity is still destroyed
                // below.
                if (board != null && board.hasBoard)
                {
                    board.isActive = activate;

                    if (board.hasView && board.view.instance != null)
                    {
                        board.view.instance.Active = activate;
                    }

                    if (activate)
                    {
                        // CurrentVisibleRow is added only when a fill finishes, by
                        // BoardFillFinishSystem, so having it means the board was filled before;
                        // activating such a board again moves it back into place instead of
                        // filling it a second time.
                        if (board.hasCurrentVisibleRow)
                        {
                            _context.CreateBoardMoveCommand(board, true);
                        }
                        else
                        {
                            // The fill is asked for through its own command entity, not done here,
                            // so BoardFillSystem reacts to it.
                            var fill = _context.CreateEntity();
                            fill.AddBoardFill(board, false);
                            fill.isCommand = true;
                        }
                    }
                }

                // Each command is used once: it is destroyed whatever happened, so it never
                // lingers in the context.
                entity.Destroy();
            }
        }
    }
}
