using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Reactive system that ends the move of a board that reached its target: the target is
    /// dropped and the move is marked finished.
    /// </summary>
    [DontGenerate]
    public sealed class BoardTargetReachedSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext _context;

        public BoardTargetReachedSystem(Contexts contexts) : base(contexts.game)
        {
            _context = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TargetReached.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBoard && entity.isTargetReached && entity.hasTarget;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                entity.RemoveTarget();

                var finish = _context.CreateEntity();
                finish.AddBoardMoveFinish(entity);
                finish.isCommand = true;
            }
        }
    }
}
