/*
 * Typed row for the Notification table. Convert.ChangeType turns its interval into a float,
 * requestCode into an int, and messageText and title into strings.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex {
    public class Notification: RowBase {
        private GameDB m_gameDB;
        
        public Notification(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public float intervalVal {
            get {
                return (float)Convert.ChangeType(GetValue(NotificationSchema.Fieldinterval),typeof(float));
            }
        }
        public string messageTextVal {
            get {
                return (string)Convert.ChangeType(GetValue(NotificationSchema.FieldmessageText),typeof(string));
            }
        }
        public int requestCodeVal {
            get {
                // An absent value throws InvalidCastException here, as it does for intervalVal.
                // The string accessors return null instead.
                return (int)Convert.ChangeType(GetValue(NotificationSchema.FieldrequestCode),typeof(int));
            }
        }
        public string titleVal {
            get {
                return (string)Convert.ChangeType(GetValue(NotificationSchema.Fieldtitle),typeof(string));
            }
        }
    }
}
