/*
 * Holds Message rows under plain string keys, declaring four bool flags and two single references,
 * text and title, into the LocalizationKey table. The Message getters read the same six
 * MessageSchema names that key this map.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class MessageTable : TableBase
    {
        public MessageTable(Func<string, RowBase> rowFactory)
            : base(MessageSchema.TableName, KeyType.keyString, null, rowFactory)
        {
            // Map keys and FieldBase names come from the same constants, so each entry's key
            // equals its field's name.
            m_fields = new Dictionary<string, FieldBase>{
            {MessageSchema.FieldshowAccept, new FieldBase(MessageSchema.FieldshowAccept,
               FieldType.fieldBool, false, null)},
            {MessageSchema.FieldshowCancel, new FieldBase(MessageSchema.FieldshowCancel,
               FieldType.fieldBool, false, null)},
            {MessageSchema.FieldshowConfirm, new FieldBase(MessageSchema.FieldshowConfirm,
               FieldType.fieldBool, false, null)},
            {MessageSchema.FieldshowReject, new FieldBase(MessageSchema.FieldshowReject,
               FieldType.fieldBool, false, null)},
            {MessageSchema.Fieldtext, new FieldBase(MessageSchema.Fieldtext,
               FieldType.fieldReference, false, "LocalizationKey")},
            {MessageSchema.Fieldtitle, new FieldBase(MessageSchema.Fieldtitle,
               FieldType.fieldReference, false, "LocalizationKey")},
            };
        }

        public Message GetByKey(string key)
        {
            return m_data[key] as Message;
        }

        public bool TryGetByKey(string key, out Message row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                // A present key holding a non-Message row yields row null and false.
                row = m_data[key] as Message;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, Message> GetRows()
        {
            // Copies all entries into a new typed dictionary on every call; a row that is not a
            // Message makes the cast throw InvalidCastException.
            return m_data.ToDictionary(entry => entry.Key, entry => (Message)entry.Value);
        }

    }
}
