using System.Linq;

namespace Priravex.BSM.Editor
{
    /// <summary>
    /// Product id lists the editors pick from, from the content database. The data manager is
    /// initialised first if it is not yet.
    /// </summary>
    public static class EditorHelper
    {
        public static string[] getProductIds()
        {
            return GetGameDB().ProductTable.GetRows().Keys.ToArray();
        }

        public static string[] getProductPackIds()
        {
            return GetGameDB().ProductPackTable.GetRows().Keys.ToArray();
        }

        private static ZalvaNex.GameDB GetGameDB()
        {
            Singleton<DataManagerImpl>.instance.Init();
            return Singleton<DataManagerImpl>.instance.GameDB;
        }
    }
}
