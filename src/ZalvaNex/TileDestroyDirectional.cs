/*
 * Wraps one TileDestroyDirectional row in typed getters. Each getter reads a raw value by column
 * name through GetValue and converts it with Convert.ChangeType. The Direction getters then
 * resolve the stored key strings through the DirectionTable of the GameDB passed to the
 * constructor. Nothing is cached, so every read converts and resolves again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex {
    public class TileDestroyDirectional : GameDBLibrary.RowBase {
        GameDB m_gameDB;

        public TileDestroyDirectional(string key, GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public bool changeDirectionVal {
            get { return (bool) System.Convert.ChangeType(GetValue(TileDestroyDirectionalSchema.FieldchangeDirection), typeof(bool)); }
        }

        public int damageVal {
            // A non-integral stored number is rounded to even by the conversion, so 2.5 gives 2
            // and 3.5 gives 4; a null value throws InvalidCastException.
            get { return (int) System.Convert.ChangeType(GetValue(TileDestroyDirectionalSchema.Fielddamage), typeof(int)); }
        }

        public float delayVal {
            get { return (float) System.Convert.ChangeType(GetValue(TileDestroyDirectionalSchema.Fielddelay), typeof(float)); }
        }

        public List<string> directionsKeyVal {
            // Expects a List<object>; any other value makes the as-cast null, and Select then
            // throws.
            get { return (GetValue(TileDestroyDirectionalSchema.Fielddirections) as List<object>).Select(objVal => (string) System.Convert.ChangeType(objVal, typeof(string))).ToList(); }
        }

        public List<Direction> directionsVal {
            // Null keys stay null, so each position matches directionsKeyVal.
            get { return directionsKeyVal.Select(key => key == null ? null : m_gameDB.DirectionTable.GetByKey(key)).ToList(); }
        }

        public string initialDirectionKeyVal {
            get { return (string) System.Convert.ChangeType(GetValue(TileDestroyDirectionalSchema.FieldinitialDirection), typeof(string)); }
        }

        public Direction initialDirectionVal {
            get { return initialDirectionKeyVal == null ? null : m_gameDB.DirectionTable.GetByKey(initialDirectionKeyVal); }
        }
    }
}
