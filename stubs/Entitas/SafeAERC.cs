// Replaces the Entitas library for this project: an AERC that knows its owners, so a double retain or an
// unknown release is an error.
using System.Collections.Generic;

namespace Entitas
{
    public sealed class SafeAERC : IAERC
    {
        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>();

        public SafeAERC(IEntity entity)
        {
            _entity = entity;
        }

        public void Retain(object owner)
        {
            if (!_owners.Add(owner))
            {
                throw new EntitasException("'" + owner + "' cannot retain " + _entity + "!", "It already retains it.");
            }
        }

        public void Release(object owner)
        {
            if (!_owners.Remove(owner))
            {
                throw new EntitasException("'" + owner + "' cannot release " + _entity + "!", "It does not retain it (was the entity destroyed twice?).");
            }
        }
    }
}
