// Replaces the Entitas library for this project: an entity holds components by index; new components come
// from its context's pool for that index, and removed or replaced ones go back to it.
using System;
using System.Collections.Generic;
using System.Text;

namespace Entitas
{
    public class Entity : IEntity
    {
        // (entity, index, replaced): the context updates its groups on each add, replace and remove.
        internal event Action<Entity, int, bool> OnComponentChanged;
        internal event Action<Entity> OnDestroyed;
        internal IAERC aerc;

        int _creationIndex;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;

        internal void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc)
        {
            _creationIndex = creationIndex;
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo;
            this.aerc = aerc;
        }

        public bool HasComponent(int index)
        {
            return _components[index] != null;
        }

        public IComponent GetComponent(int index)
        {
            if (_components[index] == null)
            {
                throw new EntitasException("Cannot get component '" + NameOf(index) + "' from " + this + "!", "You should check if an entity has the component before getting it.");
            }
            return _components[index];
        }

        /// <summary>
        /// Unlike Entitas, which throws when a destroyed entity is changed, this stub has no such
        /// check, so a destroyed entity still takes components.
        /// </summary>
        public void AddComponent(int index, IComponent component)
        {
            if (_components[index] != null)
            {
                throw new EntitasException("Cannot add component '" + NameOf(index) + "' to " + this + "!", "You should check if an entity already has the component before adding it or use entity.ReplaceComponent().");
            }
            _components[index] = component;
            OnComponentChanged?.Invoke(this, index, false);
        }

        public void RemoveComponent(int index)
        {
            if (_components[index] == null)
            {
                throw new EntitasException("Cannot remove component '" + NameOf(index) + "' from " + this + "!", "You should check if an entity has the component before removing it.");
            }
            var previous = _components[index];
            _components[index] = null;
            OnComponentChanged?.Invoke(this, index, false);
            GetComponentPool(index).Push(previous);
        }

        public void ReplaceComponent(int index, IComponent component)
        {
            var previous = _components[index];
            if (previous == null)
            {
                // Unlike Entitas, which does nothing when the component is absent and the new one
                // is null, this stub passes the null on to AddComponent and raises a change.
                AddComponent(index, component);
                return;
            }
            _components[index] = component;
            OnComponentChanged?.Invoke(this, index, true);
            if (previous != component)
            {
                GetComponentPool(index).Push(previous);
            }
        }

        public Stack<IComponent> GetComponentPool(int index)
        {
            return _componentPools[index] ?? (_componentPools[index] = new Stack<IComponent>());
        }

        public IComponent CreateComponent(int index, Type type)
        {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
        }

        public T CreateComponent<T>(int index) where T : IComponent, new()
        {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? (T)pool.Pop() : new T();
        }

        public void Destroy()
        {
            for (int i = 0; i < _components.Length; i++)
            {
                if (_components[i] != null)
                {
                    RemoveComponent(i);
                }
            }
            OnDestroyed?.Invoke(this);
        }

        string NameOf(int index)
        {
            return _contextInfo != null && index < _contextInfo.componentNames.Length ? _contextInfo.componentNames[index] : index.ToString();
        }

        public override string ToString()
        {
            var sb = new StringBuilder("Entity_").Append(_creationIndex).Append('(');
            var first = true;
            for (int i = 0; i < _components.Length; i++)
            {
                if (_components[i] != null)
                {
                    sb.Append(first ? "" : ", ").Append(NameOf(i));
                    first = false;
                }
            }
            return sb.Append(')').ToString();
        }
    }
}
