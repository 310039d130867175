/*
 * Exposes the three Float columns of a TileDestroyLine row as float getters, converting each raw
 * value with Convert.ChangeType on every read; a null value throws rather than giving zero.
 */
namespace ZalvaNex {
    public class TileDestroyLine : GameDBLibrary.RowBase {
        GameDB m_gameDB;

        public TileDestroyLine(string key, GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public float damageVal {
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyLineSchema.Fielddamage), typeof(float)); }
        }

        public float delayVal {
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyLineSchema.Fielddelay), typeof(float)); }
        }

        public float rangeVal {
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyLineSchema.Fieldrange), typeof(float)); }
        }
    }
}
