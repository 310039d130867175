// Replaces the Entitas library for this project: a reactive system collects the entities its trigger
// names and, on Execute, hands those that pass Filter to Execute(entities).
using System.Collections.Generic;

namespace Entitas
{
    public abstract class ReactiveSystem<TEntity> : IExecuteSystem where TEntity : class, IEntity
    {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context)
        {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Execute()
        {
            if (_collector.count == 0)
            {
                return;
            }
            foreach (var entity in _collector.collectedEntities)
            {
                if (Filter(entity))
                {
                    _buffer.Add(entity);
                }
            }
            // Cleared before Execute, so changes made there are collected for the next run.
            _collector.ClearCollectedEntities();
            if (_buffer.Count > 0)
            {
                try
                {
                    Execute(_buffer);
                }
                finally
                {
                    _buffer.Clear();
                }
            }
        }
    }
}
