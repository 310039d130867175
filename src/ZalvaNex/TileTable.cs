/*
 * Declares the Tile table's fourteen columns to GameDBLibrary and gives typed access to its rows.
 * The constructor hands TableBase the table name, KeyType.Alone, a null second table name and the
 * rowFactory, then fills m_fields. Each FieldBase gets the column's FieldType plus an enum type
 * for Enum columns, a target table name for Reference columns, or null otherwise. The lookup
 * methods cast m_data's rows to Tile.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;


namespace ZalvaNex
{

    /// <summary>
    /// Tile table. Reference fields store a key into the named table, and enum fields are typed by
    /// the Priravex.QUASALOR enums.
    /// </summary>
    public class TileTable : TableBase
    {
        /// <summary>
        /// rowFactory must build Tile objects for the casts in the lookup methods to succeed.
        /// </summary>
        public TileTable(System.Func<string, RowBase> rowFactory)
            : base(TileSchema.TableName, GameDBLibrary.KeyType.Alone, null, rowFactory)
        {
            // Registers every TileSchema column name. color and type are Enum columns;
            // damageConfig, effectConfigId, shapeId, soundConfig, thumbnail and tileMatchConfig
            // are Reference columns. health, score and velocityModifier are Integer, both
            // isDetachable columns are Boolean and resourcePath is String.
            m_fields = new Dictionary<string, FieldBase>{
                {TileSchema.Fieldcolor, new FieldBase(TileSchema.Fieldcolor, GameDBLibrary.FieldType.Enum, false, typeof(Priravex.QUASALOR.TileColor))},
                {TileSchema.FielddamageConfig, new FieldBase(TileSchema.FielddamageConfig, GameDBLibrary.FieldType.Reference, false, "TileDamageConfig")},
                {TileSchema.FieldeffectConfigId, new FieldBase(TileSchema.FieldeffectConfigId, GameDBLibrary.FieldType.Reference, false, "TileEffectConfig")},
                {TileSchema.Fieldhealth, new FieldBase(TileSchema.Fieldhealth, GameDBLibrary.FieldType.Integer, false, null)},
                {TileSchema.FieldisDetachable, new FieldBase(TileSchema.FieldisDetachable, GameDBLibrary.FieldType.Boolean, false, null)},
                {TileSchema.FieldisDetachableByIsland, new FieldBase(TileSchema.FieldisDetachableByIsland, GameDBLibrary.FieldType.Boolean, false, null)},
                {TileSchema.FieldresourcePath, new FieldBase(TileSchema.FieldresourcePath, GameDBLibrary.FieldType.String, false, null)},
                {TileSchema.Fieldscore, new FieldBase(TileSchema.Fieldscore, GameDBLibrary.FieldType.Integer, false, null)},
                {TileSchema.FieldshapeId, new FieldBase(TileSchema.FieldshapeId, GameDBLibrary.FieldType.Reference, false, "Shape")},
                {TileSchema.FieldsoundConfig, new FieldBase(TileSchema.FieldsoundConfig, GameDBLibrary.FieldType.Reference, false, "TileSoundConfig")},
                {TileSchema.Fieldthumbnail, new FieldBase(TileSchema.Fieldthumbnail, GameDBLibrary.FieldType.Reference, false, "Thumbnail")},
                {TileSchema.FieldtileMatchConfig, new FieldBase(TileSchema.FieldtileMatchConfig, GameDBLibrary.FieldType.Reference, false, "TileMatchConfig")},
                {TileSchema.Fieldtype, new FieldBase(TileSchema.Fieldtype, GameDBLibrary.FieldType.Enum, false, typeof(Priravex.QUASALOR.TileType))},
                {TileSchema.FieldvelocityModifier, new FieldBase(TileSchema.FieldvelocityModifier, GameDBLibrary.FieldType.Integer, false, null)},
            };
        }

        /// <summary>
        /// An absent key fails in m_data's indexer. A row that is not a Tile comes back as null.
        /// </summary>
        public Tile GetByKey(string key)
        {
            return m_data[key] as Tile;
        }

        /// <summary>
        /// Returns true only with a non-null Tile. An absent key and a row of another type both
        /// give false with row set to null.
        /// </summary>
        public bool TryGetByKey(string key, out Tile row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Tile;
                return row != null;
            }

            return false;
        }

        /// <summary>
        /// Builds a fresh dictionary each call. The cast throws InvalidCastException if any stored
        /// row is not a Tile.
        /// </summary>
        public Dictionary<string, Tile> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (Tile)entry.Value);
        }   
    }
}
