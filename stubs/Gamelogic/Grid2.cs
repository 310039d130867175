// Replaces the Gamelogic grids library for this project: Grid2<T>, a width by height grid holding one T per point.
using System;
using System.Collections.Generic;

namespace Gamelogic.Grids2
{
    public class Grid2<T>
    {
        protected readonly T[,] cells;

        public Grid2(int width, int height)
        {
            cells = new T[width, height];
        }

        public int Width { get { return cells.GetLength(0); } }

        public int Height { get { return cells.GetLength(1); } }

        public IEnumerable<GridPoint2> Points
        {
            get
            {
                for (int y = 0; y < Height; y++)
                {
                    for (int x = 0; x < Width; x++)
                    {
                        yield return new GridPoint2(x, y);
                    }
                }
            }
        }

        public bool Contains(GridPoint2 point)
        {
            return point.X >= 0 && point.X < Width && point.Y >= 0 && point.Y < Height;
        }

        public T this[GridPoint2 point]
        {
            get { return cells[point.X, point.Y]; }
            set { cells[point.X, point.Y] = value; }
        }

        /// <summary>
        /// Sets every point, row by row, to what the function makes for it.
        /// </summary>
        public void Fill(Func<GridPoint2, T> cellFactory)
        {
            foreach (var point in Points)
            {
                this[point] = cellFactory(point);
            }
        }
    }
}
