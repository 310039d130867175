/*
 * Reads the damage, delay and range columns of a TileDestroyVerticalLine row as floats through
 * GetValue and Convert.ChangeType, mirroring TileDestroyLine but with
 * TileDestroyVerticalLineSchema names.
 */
namespace ZalvaNex {
    public class TileDestroyVerticalLine : GameDBLibrary.RowBase {
        GameDB m_gameDB;

        public TileDestroyVerticalLine(string key, GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public float damageVal {
            // A string value is parsed with the current thread's culture.
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyVerticalLineSchema.Fielddamage), typeof(float)); }
        }

        public float delayVal {
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyVerticalLineSchema.Fielddelay), typeof(float)); }
        }

        public float rangeVal {
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyVerticalLineSchema.Fieldrange), typeof(float)); }
        }
    }
}
