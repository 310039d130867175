/*
 * Defines the TileAddMoves row type with a single integer amount, the schema strings naming its
 * table, its field and one known row key, and the typed table that declares that field and returns
 * rows cast to TileAddMoves.
 */
using System.Linq;

namespace ZalvaNex
{

public class TileAddMoves : GameDBLibrary.RowBase
{
private ZalvaNex.GameDB m_gameDB;
public TileAddMoves(string key, ZalvaNex.GameDB gameDB)
: base(key)
{
m_gameDB = gameDB;
}
public int amountVal
{
get
{
return (int)System.Convert.ChangeType(GetValue(ZalvaNex.TileAddMovesSchema.Fieldamount), typeof(int));
}
}

}


    public static class TileAddMovesSchema
    {
        public static string TableName = "TileAddMoves";
        public static string Fieldamount = "amount";
        public static string KeyTileAddMoves1 = "TileAddMoves1";
    }

    public class TileAddMovesTable : GameDBLibrary.TableBase
    {
        /// <summary>
        /// Registered with KeyType.Primary and the name "Tile", as TileButterflyTable also is.
        /// </summary>
        public TileAddMovesTable(
            System.Func<string, GameDBLibrary.RowBase> rowFactory)
            : base(
                ZalvaNex.TileAddMovesSchema.TableName,
                GameDBLibrary.KeyType.Primary,
                "Tile",
                rowFactory)
        {
            // The dictionary key and the FieldBase name both come from Fieldamount, the same
            // string the amountVal getter reads.
            m_fields = new System.Collections.Generic.Dictionary<string, GameDBLibrary.FieldBase>{
{ZalvaNex.TileAddMovesSchema.Fieldamount, new GameDBLibrary.FieldBase(ZalvaNex.TileAddMovesSchema.Fieldamount, GameDBLibrary.FieldType.Int, false, null)},
};
        }
        public new ZalvaNex.TileAddMoves GetByKey(string key)
        {
            return m_data[key] as ZalvaNex.TileAddMoves;
        }
        public bool TryGetByKey(string key, out ZalvaNex.TileAddMoves row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ZalvaNex.TileAddMoves;
                return row != null;
            }
            return false;
        }
        public System.Collections.Generic.Dictionary<string, ZalvaNex.TileAddMoves> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (ZalvaNex.TileAddMoves)entry.Value);
        }
    }

}
