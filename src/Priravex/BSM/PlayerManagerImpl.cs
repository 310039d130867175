/*
 * Builds the in-memory player records from the content database's Player, PlayerSetting and
 * PlayerLevel tables when data loads, keyed by each player row's name. Player rows are read before
 * level rows so that each level row can attach to a player that already exists. Every
 * current-player getter and setter goes through GetCurrentPlayerData, so each one acts on the
 * record under currentPlayerId and returns null or does nothing when that record is absent.
 */
using System.Collections.Generic;

using Priravex.Common;
using ZalvaNex;

namespace Priravex.BSM
{
    /// <summary>
    /// Holds the players' data, starting from the rows of the Player tables in the content
    /// database; the current player is the local one.
    /// </summary>
    public class PlayerManagerImpl : Manager
    {
        /// <summary>
        /// Key into players; reassigning it changes which record every current-player method reads
        /// or changes.
        /// </summary>
        public string currentPlayerId = PlayerSchema.KeyPlayerLocal;

        protected Dictionary<string, PlayerData> players = new Dictionary<string, PlayerData>();

        protected override void LoadData()
        {
            base.LoadData();

            GameDB gameDB = Singleton<DataManagerImpl>.instance.GameDB;
            // A new map replaces the old one, so a repeated load starts empty instead of adding to
            // earlier records.
            players = new Dictionary<string, PlayerData>();
            foreach (Player player in gameDB.PlayerTable.GetRows().Values)
            {
                PlayerData playerData = new PlayerData();
                playerData.id = player.Name;

                PlayerSetting playerSetting = null;
                // A player with no settings row keeps settings null.
                if (gameDB.PlayerSettingTable.TryGetByKey(player.Name, out playerSetting))
                {
                    playerData.settings = new PlayerSettingData();
                    playerData.settings.musicEnabled = playerSetting.musicEnabledVal;
                    playerData.settings.soundEnabled = playerSetting.soundEnabledVal;
                }
                players.Add(player.Name, playerData);
            }

            foreach (PlayerLevel playerLevel in gameDB.PlayerLevelTable.GetRows().Values)
            {
                PlayerData playerData = null;
                // A level row whose player key is null or names no loaded player is dropped.
                if (playerLevel.playerIdKeyVal != null && players.TryGetValue(playerLevel.playerIdKeyVal, out playerData))
                {
                    PlayerLevelData playerLevelData = new PlayerLevelData();
                    playerLevelData.id = playerLevel.Name;
                    playerLevelData.levelId = playerLevel.levelIdVal;
                    playerLevelData.isCompleted = playerLevel.isCompletedVal;
                    playerLevelData.timesPlayed = playerLevel.timesPlayedVal;
                    playerData.levels.Add(playerLevelData);
                }
            }
        }

        public PlayerData GetCurrentPlayerData()
        {
            PlayerData playerData = null;
            players.TryGetValue(currentPlayerId, out playerData);
            return playerData;
        }

        /// <summary>
        /// Null when the current player has no record of the level.
        /// </summary>
        public PlayerLevelData GetCurrentPlayerLevelData(string levelId)
        {
            PlayerData playerData = GetCurrentPlayerData();
            // Find returns the first matching record, so if a level appears twice only the earlier
            // record counts.
            return playerData != null ? playerData.levels.Find(level => level.levelId == levelId) : null;
        }

        public string GetCurrentPlayerVersionString()
        {
            PlayerData playerData = GetCurrentPlayerData();
            return playerData != null ? playerData.version : null;
        }

        public string GetUserID()
        {
            PlayerData playerData = GetCurrentPlayerData();
            return playerData != null ? playerData.userId : null;
        }

        public void SetUserID(string userId)
        {
            PlayerData playerData = GetCurrentPlayerData();
            if (playerData != null)
            {
                playerData.userId = userId;
            }
        }

        /// <summary>
        /// The last of the player's completed levels, in the order of the player's level records.
        /// </summary>
        public void SetPlayerLastCompleteLevel(string playerId)
        {
            PlayerData playerData = null;
            // An unknown playerId changes nothing, and a player with no completed level keeps its
            // previous lastCompleteLevel.
            if (players.TryGetValue(playerId, out playerData))
            {
                foreach (PlayerLevelData playerLevelData in playerData.levels)
                {
                    if (playerLevelData.isCompleted)
                    {
                        // This is overwritten for each completed record, so the last one wins: for
                        // A (completed), B (not completed), C (completed) it ends as C.
                        playerData.lastCompleteLevel = playerLevelData.levelId;
                    }
                }
            }
        }
    }
}
