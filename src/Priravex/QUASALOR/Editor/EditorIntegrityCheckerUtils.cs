/*
 * Four typed public checks forward to one generic helper, which reports whether a list holds any
 * value twice; EditorCell.CheckCellConfiguration uses the id check on its configuration ids.
 */
using System.Collections.Generic;

namespace Priravex.QUASALOR.Editor.Utils
{
    /// <summary>
    /// Duplicate checks the board editor runs before it accepts a board.
    /// </summary>
    public static class EditorIntegrityCheckerUtils
    {
        public static bool HasDuplicatedIds(List<string> ids)
        {
            return HasDuplicates(ids);
        }

        public static bool HasDuplicatedValues(List<int> values)
        {
            return HasDuplicates(values);
        }

        public static bool HasDuplicatedTileColors(List<TileColor> colors)
        {
            return HasDuplicates(colors);
        }

        public static bool HasDuplicatedTileTypes(List<TileType> types)
        {
            return HasDuplicates(types);
        }

        private static bool HasDuplicates<T>(List<T> items)
        {
            var seen = new HashSet<T>();

            // A null list counts as having no duplicates and returns false.
            if (items != null)
            {
                foreach (var item in items)
                {
                    // HashSet.Add returns false for a value it already holds, so the first repeat
                    // ends the scan; for example, {a, b, a} returns true on the third item.
                    if (!seen.Add(item))
                        return true;
                }
            }

            return false;
        }
    }
}
