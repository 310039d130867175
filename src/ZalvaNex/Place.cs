/*
 * Typed row for the Place table. description and name hold LocalizationKey keys, and thumbnail
 * holds a Thumbnail key. Each of these has a KeyVal property that returns the raw string and a Val
 * property that resolves it through the GameDB given at construction. resourcePath and zoneTrigger
 * are plain strings.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex {
    public class Place: RowBase {
        private GameDB m_gameDB;
        
        public Place(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public string descriptionKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlaceSchema.Fielddescription),typeof(string));
        }
        }
        public LocalizationKey descriptionVal {
            get {
                // A null key short-circuits to null without touching LocalizationKeyTable; any
                // other key goes to its GetByKey.
                return descriptionKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(descriptionKeyVal) : null;
        }
        }
        public string nameKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlaceSchema.Fieldname),typeof(string));
        }
        }
        public LocalizationKey nameVal {
            get {
                return nameKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(nameKeyVal) : null;
        }
        }
        public string resourcePathVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlaceSchema.FieldresourcePath),typeof(string));
            }
        }
        public string thumbnailKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlaceSchema.Fieldthumbnail),typeof(string));
        }
        }
        public Thumbnail thumbnailVal {
            get {
                return thumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal) : null;
        }
        }
        public string zoneTriggerVal {
            get {
                // Convert.ChangeType to string returns null for a null value, so an unset
                // zoneTrigger reads as null rather than throwing.
                return (string)Convert.ChangeType(GetValue(PlaceSchema.FieldzoneTrigger),typeof(string));
            }
        }
    }
}
