using Entitas;
using Gamelogic.Grids2;

namespace Priravex.BSM
{
    /// <summary>
    /// Place: id, dimension, minProgresion.
    /// </summary>
    [MetaGame]
    public sealed class PlaceComponent : IComponent
    {
        public string id;
        public GridPoint2 dimension;
        public float minProgresion;
    }
}
