/*
 * Wraps one Message row: four bool flags plus text and title fields that hold LocalizationKey
 * keys. Each flag converts its stored value with Convert.ChangeType, and each Val getter calls its
 * KeyVal getter again and resolves the key through the GameDB LocalizationKeyTable, so the raw row
 * is read anew on every access.
 */
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class Message : RowBase
    {
        private GameDB m_gameDB;

        public Message(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public bool showAcceptVal
        {
            get
            {
                // A stored string such as "true" converts to true, while a null stored value
                // cannot become a bool and throws InvalidCastException; the other three flags
                // follow the same rule.
                return (bool) Convert.ChangeType(GetValue(MessageSchema.FieldshowAccept), typeof(bool));
            }
        }

        public bool showCancelVal
        {
            get
            {
                return (bool) Convert.ChangeType(GetValue(MessageSchema.FieldshowCancel), typeof(bool));
            }
        }

        public bool showConfirmVal
        {
            get
            {
                return (bool) Convert.ChangeType(GetValue(MessageSchema.FieldshowConfirm), typeof(bool));
            }
        }

        public bool showRejectVal
        {
            get
            {
                return (bool) Convert.ChangeType(GetValue(MessageSchema.FieldshowReject), typeof(bool));
            }
        }

        /// <summary>
        /// Key Value Getter 
        /// </summary>
        public string textKeyVal
        {
            get
            {
                return (string) Convert.ChangeType(GetValue(MessageSchema.Fieldtext), typeof(string));
            }
        }

        /// <summary>
        /// Value Getter 
        /// </summary>
        public LocalizationKey textVal
        {
            get
            {
                // A null text key returns null without touching the table; a non-null key the
                // table lacks is passed to GetByKey unchecked.
                return textKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(textKeyVal) : null;
            }
        }

        /// <summary>
        /// Key Value Getter 
        /// </summary>
        public string titleKeyVal
        {
            get
            {
                return (string) Convert.ChangeType(GetValue(MessageSchema.Fieldtitle), typeof(string));
            }
        }

        /// <summary>
        /// Value Getter 
        /// </summary>
        public LocalizationKey titleVal
        {
            get
            {
                // Same null rule as textVal, applied to the title key.
                return titleKeyVal != null ? m_gameDB.LocalizationKeyTable.GetByKey(titleKeyVal) : null;
            }
        }
    }
}
