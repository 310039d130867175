using System.Linq;

namespace Priravex.QUASALOR.Editor
{
    /// <summary>
    /// Id lists the editors pick from: rows of the content database. The data manager is
    /// initialised first if it is not yet.
    /// </summary>
    public static class EditorHelper
    {
        public static string[] getTiers()
        {
            return GetGameDB().TierTable.GetRows().Keys.ToArray();
        }

        public static string[] getDirections()
        {
            return GetGameDB().DirectionTable.GetRows().Keys.ToArray();
        }

        private static ZalvaNex.GameDB GetGameDB()
        {
            Singleton<DataManagerImpl>.instance.Init();
            return Singleton<DataManagerImpl>.instance.GameDB;
        }
    }
}
