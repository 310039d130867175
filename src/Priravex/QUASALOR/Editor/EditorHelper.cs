using System.Collections.Generic;
using System.Linq;

namespace Priravex.QUASALOR.Editor
{
    /// <summary>
    /// Id lists the editors pick from: rows of the content database, and the boards of the level
    /// files. The data manager is initialised first if it is not yet.
    /// </summary>
    public static class EditorHelper
    {
        public static string[] getTileIds()
        {
            return GetGameDB().TileTable.GetRows().Keys.ToArray();
        }

        public static string[] getShapeIds()
        {
            return GetGameDB().ShapeTable.GetRows().Keys.ToArray();
        }

        public static string[] getDirections()
        {
            return GetGameDB().DirectionTable.GetRows().Keys.ToArray();
        }

        public static string[] getTiers()
        {
            return GetGameDB().TierTable.GetRows().Keys.ToArray();
        }

        /// <summary>
        /// Ids of the boards of every level, in level order.
        /// </summary>
        public static string[] getBoardIds()
        {
            var boardIds = new List<string>();

            foreach (var levelId in GetGameDB().LevelTable.GetRows().Keys.OrderBy(id => id))
            {
                var levelJson = Singleton<LevelManagerImpl>.instance.GetLevelJson(levelId);
                if (levelJson != null && levelJson.boardDataList != null)
                {
                    boardIds.AddRange(levelJson.boardDataList.Select(board => board.boardId));
                }
            }

            return boardIds.ToArray();
        }

        private static ZalvaNex.GameDB GetGameDB()
        {
            Singleton<DataManagerImpl>.instance.Init();
            return Singleton<DataManagerImpl>.instance.GameDB;
        }
    }
}
