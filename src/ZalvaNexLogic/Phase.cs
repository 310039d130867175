/*
 * Defines the Phase table: string-keyed rows that each hold one float start delay, a schema naming
 * that field plus a constant per known row key, and a table class with direct, checked and
 * whole-table lookups. Rows are created through the factory GameDB passes in, so each Phase keeps
 * a reference to the database like the other row types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalvaNexLogic
{
	public class Phase : GameDBLibrary.RowBase
	{
		GameDB m_gameDB;
		public Phase(string key, GameDB gameDB)
			: base (key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// Uses the same conversion path as the other scalar accessors: a null stored value throws
		/// InvalidCastException, and an integer such as 2 comes back as 2.0f.
		/// </summary>
		public float startDelayVal { get { return (float)Convert.ChangeType(GetValue(PhaseSchema.FieldstartDelay), typeof(float)); } }
	}
	public static class PhaseSchema
	{
		public static string TableName = "Phase";
		public static string FieldstartDelay = "startDelay";
		/// <summary>
		/// Key constants only name strings. A phase listed here must still be present in the loaded
		/// data before GetByKey can return it, and a data row missing from this list can still be
		/// reached through its raw key.
		/// </summary>
		public static string KeyAddStars = "AddStars";
		public static string KeyBoardElementSync = "BoardElementSync";
		public static string KeyBoardMove = "BoardMove";
		public static string KeyBoardMoveNoDelay = "BoardMoveNoDelay";
		public static string KeyBoardPopulating = "BoardPopulating";
		public static string KeyBoardSwitchMove = "BoardSwitchMove";
		public static string KeyBoardTravelling = "BoardTravelling";
		public static string KeyBoostersShow = "BoostersShow";
		public static string KeyChangeBoardFinished = "ChangeBoardFinished";
		public static string KeyChangeLevel = "ChangeLevel";
		public static string KeyChangePlace = "ChangePlace";
		public static string KeyCharacterShow = "CharacterShow";
		public static string KeyCheckMultiBoard = "CheckMultiBoard";
		public static string KeyCheckShooter = "CheckShooter";
		public static string KeyCleanBoard = "CleanBoard";
		public static string KeyContinueLose = "ContinueLose";
		public static string KeyEnemyLose = "EnemyLose";
		public static string KeyEnemyWin = "EnemyWin";
		public static string KeyFindIsolatedIsland = "FindIsolatedIsland";
		public static string KeyFreePowerUp = "FreePowerUp";
		public static string KeyGameModeStop = "GameModeStop";
		public static string KeyInitHome = "InitHome";
		public static string KeyInitHUD = "InitHUD";
		public static string KeyInitializeConditions = "InitializeConditions";
		public static string KeyInputDisable = "InputDisable";
		public static string KeyInputEnable = "InputEnable";
		public static string KeyLose = "Lose";
		public static string KeyLoseCheck = "LoseCheck";
		public static string KeyMissionCheck = "MissionCheck";
		public static string KeyMissionCount = "MissionCount";
		public static string KeyMove = "Move";
		public static string KeyPartyTime = "PartyTime";
		public static string KeyPlaceInit = "PlaceInit";
		public static string KeyPreloadEffects = "PreloadEffects";
		public static string KeyRateApp = "RateApp";
		public static string KeyRewardMetagameCheck = "RewardMetagameCheck";
		public static string KeySetup = "Setup";
		public static string KeySetupBoard = "SetupBoard";
		public static string KeySetupBounds = "SetupBounds";
		public static string KeySetupCamera = "SetupCamera";
		public static string KeySetupCharacter = "SetupCharacter";
		public static string KeySetupConditions = "SetupConditions";
		public static string KeySetupFinished = "SetupFinished";
		public static string KeySetupLevel = "SetupLevel";
		public static string KeySetUpNextBoard = "SetUpNextBoard";
		public static string KeySetupShooter = "SetupShooter";
		public static string KeySetupStage = "SetupStage";
		public static string KeyShooterHide = "ShooterHide";
		/// <summary>
		/// The constant keeps the row key's lowercase first letter, matching its string value
		/// rather than the casing of the neighbouring keys.
		/// </summary>
		public static string KeyshooterRefresh = "shooterRefresh";
		public static string KeyShooterShow = "ShooterShow";
		public static string KeyShowButterflyBooster = "ShowButterflyBooster";
		public static string KeyShowCharacter = "ShowCharacter";
		public static string KeyShowExplosiveBooster = "ShowExplosiveBooster";
		public static string KeyShowGoals = "ShowGoals";
		public static string KeyShowLevelTutorial = "ShowLevelTutorial";
		public static string KeyShowMovesBooster = "ShowMovesBooster";
		public static string KeyShowStageObstacle = "ShowStageObstacle";
		public static string KeyShowStory = "ShowStory";
		public static string KeyShowTileCollectorZone = "ShowTileCollectorZone";
		public static string KeySpecialTileActions = "SpecialTileActions";
		public static string KeySwitchBoard = "SwitchBoard";
		public static string KeyTutorialMetagameCheck = "TutorialMetagameCheck";
		public static string KeyWaitForMove = "WaitForMove";
		public static string KeyWaitStageTiles = "WaitStageTiles";
		public static string KeyWaitStageTilesPartyTime = "WaitStageTilesPartyTime";
		public static string KeyWhatsNew = "WhatsNew";
		public static string KeyWin = "Win";
		public static string KeyWinCheck = "WinCheck";
		public static string KeyYouDidIt = "YouDidIt";

	}

	public class PhaseTable : GameDBLibrary.TableBase
	{
		/// <summary>
		/// Uses string keys and no referenced table, unlike the game mode tables whose keys point
		/// into GameMode.
		/// </summary>
		public PhaseTable(Func<string, GameDBLibrary.RowBase> rowFactory)
			: base(PhaseSchema.TableName, GameDBLibrary.KeyType.String, null, rowFactory)
		{
			// startDelay is the only field, declared Float and not a list, matching the accessor's
			// float conversion.
			m_fields = new Dictionary<string, GameDBLibrary.FieldBase>()
			{
			     { PhaseSchema.FieldstartDelay, new GameDBLibrary.FieldBase(PhaseSchema.FieldstartDelay, GameDBLibrary.FieldType.Float, false, (string)null) }
			};
		}

		public Phase GetByKey(string key)
		{
			// A row of a different type under this key yields null through the as cast instead of
			// an exception.
			return m_data[key] as Phase;
		}

		public bool TryGetByKey(string key, out Phase row)
		{
			// row is cleared first so callers see null whenever false is returned, including when
			// the key exists but holds a non-Phase value.
			row = null;

			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as Phase;
				return row != null;
			}

			return false;
		}

		public Dictionary<string, Phase> GetRows()
		{
			// Returns a new dictionary on each call, so adding or removing entries does not affect
			// the table, though the row objects are shared. The direct cast throws on a non-Phase
			// row where GetByKey would return null.
			return m_data.ToDictionary(entry => entry.Key, entry => (Phase) entry.Value);
		}
	}
}
