/*
 * Reads one TileEffectDamageBySource row: an Effect key resolved through EffectTable, two Tile
 * keys resolved through TileTable, and a bool. Each value is converted from the raw GetValue
 * result on every access.
 */
namespace ZalvaNex {
    public class TileEffectDamageBySource : GameDBLibrary.RowBase {
        GameDB m_gameDB;

        public TileEffectDamageBySource(string key, GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public string effectIdKeyVal {
            get { return (string) System.Convert.ChangeType(GetValue(TileEffectDamageBySourceSchema.FieldeffectId), typeof(string)); }
        }

        public Effect effectIdVal {
            get { return effectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(effectIdKeyVal); }
        }

        public bool removeDestroyEffectVal {
            // Throws rather than returning false when the stored value is null, since bool is a
            // value type.
            get { return (bool) System.Convert.ChangeType(GetValue(TileEffectDamageBySourceSchema.FieldremoveDestroyEffect), typeof(bool)); }
        }

        public string sourceIdKeyVal {
            get { return (string) System.Convert.ChangeType(GetValue(TileEffectDamageBySourceSchema.FieldsourceId), typeof(string)); }
        }

        public Tile sourceIdVal {
            // sourceIdVal and tileIdVal both resolve through TileTable, and a null key returns
            // null without a lookup.
            get { return sourceIdKeyVal == null ? null : m_gameDB.TileTable.GetByKey(sourceIdKeyVal); }
        }

        public string tileIdKeyVal {
            get { return (string) System.Convert.ChangeType(GetValue(TileEffectDamageBySourceSchema.FieldtileId), typeof(string)); }
        }

        public Tile tileIdVal {
            get { return tileIdKeyVal == null ? null : m_gameDB.TileTable.GetByKey(tileIdKeyVal); }
        }
    }
}
