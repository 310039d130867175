/*
 * Typed row for the MissionToken table. It reads amount as a float and resolves the info and type
 * columns, which hold row keys, into MissionTokenInfo and MissionTokenType rows through the GameDB
 * given at construction.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex {
    public class MissionToken: RowBase {
        private GameDB m_gameDB;
        
        public MissionToken(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public float amountVal {
            get {
                // Convert.ChangeType turns a stored number or numeric string into a float. A null
                // value throws InvalidCastException.
                return (float)Convert.ChangeType(GetValue(MissionTokenSchema.Fieldamount),typeof(float));
            }
        }
        public string infoKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(MissionTokenSchema.Fieldinfo),typeof(string));
        }
        }
        public MissionTokenInfo infoVal {
            get {
                // A null key gives a null link without a lookup; any other key goes to
                // MissionTokenInfoTable.GetByKey.
                return infoKeyVal != null ? m_gameDB.MissionTokenInfoTable.GetByKey(infoKeyVal) : null;
        }
        }
        public string typeKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(MissionTokenSchema.Fieldtype),typeof(string));
        }
        }
        public MissionTokenType typeVal {
            get {
                return typeKeyVal != null ? m_gameDB.MissionTokenTypeTable.GetByKey(typeKeyVal) : null;
            }
        }
    }
}
