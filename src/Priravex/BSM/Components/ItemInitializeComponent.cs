using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// Item initialize: id, position, view.
    /// </summary>
    [MetaGame]
    public sealed class ItemInitializeComponent : IComponent
    {
        public string id;
        public Vector3 position;
        public Priravex.QUASALOR.IViewController view;
    }
}
