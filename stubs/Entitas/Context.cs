// Replaces the Entitas library for this project: a context creates its entities, shares one component pool
// per index among them, and keeps one group per matcher up to date as components change.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public class Context<TEntity> : IContext<TEntity> where TEntity : Entity, new()
    {
        readonly int _totalComponents;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Stack<IComponent>[] _componentPools;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        int _creationIndex;
        TEntity[] _entitiesCache;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory)
        {
            _totalComponents = totalComponents;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _aercFactory = aercFactory;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        }

        public int count
        {
            get { return _entities.Count; }
        }

        public TEntity CreateEntity()
        {
            // Unlike Entitas, which reuses destroyed entities from a pool, this stub makes a new
            // entity on every call.
            var entity = new TEntity();
            entity.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            entity.aerc.Retain(this);
            entity.OnComponentChanged += UpdateGroups;
            entity.OnDestroyed += RemoveEntity;
            _entities.Add(entity);
            _entitiesCache = null;
            return entity;
        }

        public TEntity[] GetEntities()
        {
            return _entitiesCache ?? (_entitiesCache = _entities.ToArray());
        }

        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            Group<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group))
            {
                group = new Group<TEntity>(matcher);
                foreach (var entity in _entities)
                {
                    group.HandleEntity(entity, false);
                }
                _groups.Add(matcher, group);
                foreach (var index in matcher.indices)
                {
                    (_groupsForIndex[index] ?? (_groupsForIndex[index] = new List<Group<TEntity>>())).Add(group);
                }
            }
            return group;
        }

        public ICollector<TEntity> CreateCollector(params TriggerOnEvent<TEntity>[] triggers)
        {
            var groups = triggers.Select(t => (Group<TEntity>)GetGroup(t.matcher)).ToArray();
            return new Collector<TEntity>(groups, triggers.Select(t => t.groupEvent).ToArray());
        }

        void UpdateGroups(Entity entity, int index, bool replaced)
        {
            var groups = _groupsForIndex[index];
            if (groups != null)
            {
                foreach (var group in groups)
                {
                    group.HandleEntity((TEntity)entity, replaced);
                }
            }
        }

        /// <summary>
        /// Unlike Entitas, which keeps a destroyed entity for reuse, this stub only drops it from
        /// the set.
        /// </summary>
        void RemoveEntity(Entity entity)
        {
            entity.aerc.Release(this);
            _entities.Remove((TEntity)entity);
            _entitiesCache = null;
        }

        public override string ToString()
        {
            return _contextInfo.name;
        }
    }
}
