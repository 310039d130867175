// Replaces the Entitas library for this project: a collector gathers the entities that its groups add,
// remove, or both, until they are cleared.
using System.Collections.Generic;

namespace Entitas
{
    public interface ICollector<TEntity> where TEntity : class, IEntity
    {
        int count { get; }
        IEnumerable<TEntity> collectedEntities { get; }
        void ClearCollectedEntities();
    }

    sealed class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity
    {
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();

        internal Collector(Group<TEntity>[] groups, GroupEvent[] groupEvents)
        {
            for (int i = 0; i < groups.Length; i++)
            {
                if (groupEvents[i] != GroupEvent.Removed)
                {
                    groups[i].OnEntityAdded += Collect;
                }
                if (groupEvents[i] != GroupEvent.Added)
                {
                    groups[i].OnEntityRemoved += Collect;
                }
            }
        }

        public int count
        {
            get { return _collectedEntities.Count; }
        }

        public IEnumerable<TEntity> collectedEntities
        {
            get { return _collectedEntities; }
        }

        /// <summary>
        /// Unlike Entitas, which retains each entity it collects and releases it on clear, this
        /// stub keeps entities without retaining them and has no Activate or Deactivate.
        /// </summary>
        void Collect(TEntity entity)
        {
            _collectedEntities.Add(entity);
        }

        public void ClearCollectedEntities()
        {
            _collectedEntities.Clear();
        }
    }
}
