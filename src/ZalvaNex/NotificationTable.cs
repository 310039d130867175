/*
 * Declares the four Notification columns and returns rows typed as Notification. GetByKey,
 * TryGetByKey and GetRows all read the inherited m_data.
 */
using GameDBLibrary;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaNex {
    public class NotificationTable: TableBase {
        public NotificationTable(System.Func<string, RowBase> rowFactory) : base(NotificationSchema.TableName,default(KeyType),default,rowFactory) {
            // The FieldType values match the row's conversions: interval is Float and requestCode
            // is Int. messageText and title, which are read as strings, use default(FieldType). No
            // column here is a link, so the last argument is default throughout.
            m_fields = new Dictionary<string, FieldBase>() {
                {NotificationSchema.Fieldinterval, new FieldBase(NotificationSchema.Fieldinterval,FieldType.Float,false,default)},
                {NotificationSchema.FieldmessageText, new FieldBase(NotificationSchema.FieldmessageText,default(FieldType),false,default)},
                {NotificationSchema.FieldrequestCode, new FieldBase(NotificationSchema.FieldrequestCode,FieldType.Int,false,default)},
                {NotificationSchema.Fieldtitle, new FieldBase(NotificationSchema.Fieldtitle,default(FieldType),false,default)},
            };
        }

        public Notification GetByKey(string key)
        {
            // There is no ContainsKey check: a missing key is left to m_data's indexer, and a row
            // of the wrong type comes back as null.
            return m_data[key] as Notification;
        }
        
        public bool TryGetByKey(string key, out Notification row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as Notification;
                return row!=null;
            }
            return false;
        }
        
        public Dictionary<string, Notification> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (Notification)entry.Value);
        }
    }    
}
