/*
 * Clears the AICellVisited flag from every active cell entity that has it whenever any entity
 * gains AICleanCells. The AI's record of visited cells then starts empty again. The triggering
 * entities themselves are not changed.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    [DontGenerate]
    public sealed class AICleanCellsSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext _context;

        /// <summary>
        /// This group holds entities that have Cell, Active and AICellVisited together, and it
        /// updates live as those components change.
        /// </summary>
        private readonly IGroup<GameEntity> aiVisitedCells;

        public AICleanCellsSystem(Contexts contexts) : base(contexts.game)
        {
            _context        = contexts.game;

            aiVisitedCells  = _context.GetGroup(GameMatcher.AllOf(GameMatcher.Cell, GameMatcher.Active, GameMatcher.AICellVisited));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AICleanCells.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Every collected entity passes, and Execute ignores them individually, so several
            // triggers in one frame still give one clearing pass.
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            if (entities != null && entities.Count > 0)
            {

                // Gets visited active cells
                if(aiVisitedCells != null && aiVisitedCells.count > 0)
                {
                    // Take a snapshot first, because clearing the flag drops each entity out of
                    // aiVisitedCells, and the loop must not walk the group it is shrinking.
                    List<GameEntity> cellEntities = new List<GameEntity>();
                    foreach(GameEntity e in aiVisitedCells)
                    {
                        cellEntities.Add(e);
                    }

                    if (cellEntities.Count > 0)
                    {
                        foreach (GameEntity entity in cellEntities)
                        {
                            entity.isAICellVisited = false;
                        }    
                    }
                }
            }
        }
    }
}
