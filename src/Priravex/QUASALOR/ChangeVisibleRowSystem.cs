/*
 * Turns each addition of CurrentVisibleRow into a board move command: the collector gathers those
 * entities, Filter rechecks them, and Execute issues one command per entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that asks an active board to move each time its visible row is set or
    /// changed.
    /// </summary>
    [DontGenerate]
    public sealed class ChangeVisibleRowSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext _context;

        public ChangeVisibleRowSystem(Contexts contexts) : base(contexts.game)
        {
            _context = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.CurrentVisibleRow.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Rechecked at execution because an entity may have lost its board, row or active flag
            // since it was collected.
            return entity.hasBoard && entity.hasCurrentVisibleRow && entity.isActive;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                _context.CreateBoardMoveCommand(entity, false);
            }
        }
    }
}
