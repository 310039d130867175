/*
 * Typed row for MissionTokenInfo that exposes its tile colour and tile type as the TileColor and
 * TileType enums.
 */
using GameDBLibrary;
using Priravex.QUASALOR;

namespace ZalvaNex {
    public class MissionTokenInfo: RowBase {
        private GameDB m_gameDB;
        
        public MissionTokenInfo(string key,GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public TileColor tileColorVal {
            get {
                // This is a plain cast, not Convert.ChangeType. The stored object must unbox to
                // TileColor, and a null value throws NullReferenceException.
                return (TileColor)GetValue(MissionTokenInfoSchema.FieldtileColor);
        }
        }
        public TileType tileTypeVal {
            get {
                return (TileType)GetValue(MissionTokenInfoSchema.FieldtileType);
            }
        }
    }
}
