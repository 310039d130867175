/*
 * Declares the five Place columns and returns rows typed as Place. Link columns name their target
 * table, and Place resolves the stored keys against the matching GameDB tables.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaNex {
    public class PlaceTable: TableBase {
        public PlaceTable(System.Func<string, RowBase> rowFactory) : base(PlaceSchema.TableName,default(KeyType),default,rowFactory) {
            // description and name both link to LocalizationKey, and thumbnail links to Thumbnail.
            // resourcePath and zoneTrigger, which Place reads as plain strings, use
            // default(FieldType) and have no target.
            m_fields = new Dictionary<string, FieldBase>() {
                {PlaceSchema.Fielddescription, new FieldBase(PlaceSchema.Fielddescription,FieldType.Link,false,"LocalizationKey")},
                {PlaceSchema.Fieldname, new FieldBase(PlaceSchema.Fieldname,FieldType.Link,false,"LocalizationKey")},
                {PlaceSchema.FieldresourcePath, new FieldBase(PlaceSchema.FieldresourcePath,default(FieldType),false,default)},
                {PlaceSchema.Fieldthumbnail, new FieldBase(PlaceSchema.Fieldthumbnail,FieldType.Link,false,"Thumbnail")},
                {PlaceSchema.FieldzoneTrigger, new FieldBase(PlaceSchema.FieldzoneTrigger,default(FieldType),false,default)},
            };
        }

        public Place GetByKey(string key)
        {
            return m_data[key] as Place;
        }
        
        public bool TryGetByKey(string key, out Place row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Place;
                // Returns false both when the key is absent and when the stored row is not a
                // Place.
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, Place> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (Place)entry.Value);
        }
    }    
}
