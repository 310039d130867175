/*
 * Typed row for PlayerBooster that pairs a Player and a Booster with an int amount and an unlock
 * flag. boosterId and playerId hold row keys. The matching Val properties resolve them through the
 * GameDB's BoosterTable and PlayerTable.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex {
    public class PlayerBooster: RowBase {
        private GameDB m_gameDB;
        
        public PlayerBooster(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public int amountVal {
            get {
                // A null amount throws InvalidCastException. A stored long or numeric string
                // converts to an int, and a value outside the int range throws OverflowException.
                return (int)Convert.ChangeType(GetValue(PlayerBoosterSchema.Fieldamount),typeof(int));
        }
        }
        public string boosterIdKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlayerBoosterSchema.FieldboosterId),typeof(string));
        }
        }
        public Booster boosterIdVal {
            get {
                return boosterIdKeyVal != null ? m_gameDB.BoosterTable.GetByKey(boosterIdKeyVal) : null;
        }
        }
        public bool isUnlockedVal {
            get {
                // Convert accepts a stored bool, a number, where any nonzero value is true, or the
                // text True or False.
                return (bool)Convert.ChangeType(GetValue(PlayerBoosterSchema.FieldisUnlocked),typeof(bool));
        }
        }
        public string playerIdKeyVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlayerBoosterSchema.FieldplayerId),typeof(string));
        }
        }
        public Player playerIdVal {
            get {
                return playerIdKeyVal != null ? m_gameDB.PlayerTable.GetByKey(playerIdKeyVal) : null;
            }
        }
    }
}
