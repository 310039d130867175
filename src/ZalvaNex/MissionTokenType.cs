/*
 * Row for MissionTokenType that carries only its key. MissionToken.typeVal returns these rows.
 */
using GameDBLibrary;

namespace ZalvaNex {
    public class MissionTokenType: RowBase {
        private GameDB m_gameDB;
        
        public MissionTokenType(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }
    }
}
