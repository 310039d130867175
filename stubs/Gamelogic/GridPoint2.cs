// Replaces the Gamelogic grids library for this project: GridPoint2, an integer point of a grid (x = column, y = row).
using UnityEngine;

namespace Gamelogic.Grids2
{
    public struct GridPoint2
    {
        public readonly int X;
        public readonly int Y;

        public GridPoint2(int x, int y)
        {
            X = x;
            Y = y;
        }

        public Vector2 ToVector2()
        {
            return new Vector2(X, Y);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }
}
