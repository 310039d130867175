// Replaces the Entitas library for this project: a group holds the context's entities that its matcher
// matches; the context keeps it up to date as components change.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Entitas
{
    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity
    {
        int count { get; }
        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    sealed class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        internal event Action<TEntity> OnEntityAdded;
        internal event Action<TEntity> OnEntityRemoved;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;

        internal Group(IMatcher<TEntity> matcher)
        {
            _matcher = matcher;
        }

        public int count
        {
            get { return _entities.Count; }
        }

        // Called for each change of a component this group's matcher names; a replace on a kept
        // entity counts as removed and added again, so collectors see it.
        internal void HandleEntity(TEntity entity, bool replaced)
        {
            if (_matcher.Matches(entity))
            {
                // Unlike Entitas, where a group retains each entity it adds and releases it on
                // removal, this stub keeps no retain count.
                if (_entities.Add(entity))
                {
                    _entitiesCache = null;
                    OnEntityAdded?.Invoke(entity);
                }
                else if (replaced)
                {
                    // Entitas also raises an updated event after these two; this stub has none.
                    OnEntityRemoved?.Invoke(entity);
                    OnEntityAdded?.Invoke(entity);
                }
            }
            else if (_entities.Remove(entity))
            {
                _entitiesCache = null;
                OnEntityRemoved?.Invoke(entity);
            }
        }

        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null)
            {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        public List<TEntity> GetEntities(List<TEntity> buffer)
        {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        public TEntity GetSingleEntity()
        {
            if (_entities.Count > 1)
            {
                throw new EntitasException("Cannot get the single entity from Group(" + _matcher + ")!\nGroup contains " + _entities.Count + " entities:",
                    string.Join<TEntity>("\n", _entities));
            }
            foreach (var entity in _entities)
            {
                return entity;
            }
            return null;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return _entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return "Group(" + _matcher + ")";
        }
    }
}
