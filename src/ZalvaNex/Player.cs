/*
 * Typed row for the Player table. Its one accessor converts gameName to a string.
 * PlayerBooster.playerIdVal resolves to these rows.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex {
    public class Player: RowBase {
        private GameDB m_gameDB;
        
        public Player(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public string gameNameVal {
            get {
                return (string)Convert.ChangeType(GetValue(PlayerSchema.FieldgameName),typeof(string));
            }
        }
    }
}
