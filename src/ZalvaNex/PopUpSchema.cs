/*
 * Describes the PopUp table, whose rows pair a PopUpType enum with a resource path string.
 * PopUpSchema holds the table and field names plus Key-prefixed constants for row keys, so a
 * caller can pass PopUpSchema.KeyPausePopUp to PopUpTable.GetByKey instead of writing the literal.
 * PopUpTable registers the two fields with the base table as unkeyed and provides typed lookups.
 * The PopUp row reads its values through the base GetValue.
 */
using System;
using System.Collections.Generic;
using GameDBLibrary;
using UnityEngine;
using System.Linq;
using Priravex.Common.UI;
using Priravex.QUASALOR;


namespace ZalvaNex
{
	public static class PopUpSchema
	{
		public static string TableName = "PopUp";
		public static string FieldpopUpType = "popUpType";
		public static string FieldresourcePath = "resourcePath";
		/// <summary>
		/// Each value equals the text after the Key prefix; for example, KeyHUD_X is "HUD_X".
		/// Renaming a constant therefore does not change the key it looks up.
		/// </summary>
		public static string KeyAddBoosterPopUp = "AddBoosterPopUp";
		public static string KeyAddExtraStar = "AddExtraStar";
		public static string KeyAddPowerUpPopUp = "AddPowerUpPopUp";
		public static string KeyBoosterBombShowPopUp = "BoosterBombShowPopUp";
		public static string KeyBoosterButterflyShowPopUp = "BoosterButterflyShowPopUp";
		public static string KeyBoosterMovementsShowPopUp = "BoosterMovementsShowPopUp";
		public static string KeyConfirmationPopUp = "ConfirmationPopUp";
		public static string KeyConnectingPopUp = "ConnectingPopUp";
		public static string KeyContinuePopUp = "ContinuePopUp";
		public static string KeyDebugMenu = "DebugMenu";
		public static string KeyDoubleReward = "DoubleReward";
		public static string KeyFillLives = "FillLives";
		public static string KeyFillLivesVideo = "FillLivesVideo";
		public static string KeyFreePowerUpPopUp = "FreePowerUpPopUp";
		public static string KeyGoalsPopUp = "GoalsPopUp";
		public static string KeyHomeStars = "HomeStars";
		public static string KeyHUD = "HUD";
		public static string KeyHUD_X = "HUD_X";
		public static string KeyInfiniteLivesPopUp = "InfiniteLivesPopUp";
		public static string KeyLeaderboard = "Leaderboard";
		public static string KeyLevelInfoPopUp = "LevelInfoPopUp";
		public static string KeyLoadingDefault = "LoadingDefault";
		public static string KeyLoadingRestart = "LoadingRestart";
		public static string KeyLogginIn = "LogginIn";
		public static string KeyLogin = "Login";
		public static string KeyLoginFailed = "LoginFailed";
		public static string KeyLoginSuccess = "LoginSuccess";
		public static string KeyLogout = "Logout";
		public static string KeyLoseLevelPopUp = "LoseLevelPopUp";
		public static string KeyMain = "Main";
		public static string KeyMissionLevelProgressPopUp = "MissionLevelProgressPopUp";
		public static string KeyMissionsPopUp = "MissionsPopUp";
		public static string KeyMissionStarProgressPopUp = "MissionStarProgressPopUp";
		public static string KeyNoMoreLevelsPopUp = "NoMoreLevelsPopUp";
		public static string KeyNotEnoughCoinsPopUp = "NotEnoughCoinsPopUp";
		public static string KeyOpenRewardPopUp = "OpenRewardPopUp";
		public static string KeyPartyTimePopUp = "PartyTimePopUp";
		public static string KeyPausePopUp = "PausePopUp";
		public static string KeyPlaceUnlockedPopUp = "PlaceUnlockedPopUp";
		public static string KeyplayerSelection = "playerSelection";
		public static string KeyRateAppPopUp = "RateAppPopUp";
		public static string KeyRecipeBook = "RecipeBook";
		public static string KeySendCommentPopUp = "SendCommentPopUp";
		public static string KeySettingsPopUp = "SettingsPopUp";
		public static string KeyStorePopUp = "StorePopUp";
		public static string KeyStoreProductInfoPopUp = "StoreProductInfoPopUp";
		public static string KeyStoryGoalsPopUp = "StoryGoalsPopUp";
		public static string KeyStoryPopUp = "StoryPopUp";
		public static string KeySync = "Sync";
		public static string KeyThanksForPurchasePopUp = "ThanksForPurchasePopUp";
		public static string KeyTutorialPopUp = "TutorialPopUp";
		public static string KeyVideoContinuePopUp = "VideoContinuePopUp";
		public static string KeyVideoErrorPopUp = "VideoErrorPopUp";
		public static string KeyWhatsNewPopUp = "WhatsNewPopUp";
		public static string KeyWinLevelPopUp = "WinLevelPopUp";
		public static string KeyWinLevelVideoPopUp = "WinLevelVideoPopUp";
		public static string KeyYouDidItPopUp = "YouDidItPopUp";
	}
	
	public class PopUp : RowBase
	{
		GameDB m_gameDB;
		
		public PopUp(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public Priravex.Common.UI.PopUpType popUpTypeVal
		{
			// This is a plain unboxing cast, not Convert.ChangeType. The stored object must be a
			// boxed PopUpType or its underlying integer type, or the cast throws
			// InvalidCastException. A null value throws NullReferenceException.
			get { return (Priravex.Common.UI.PopUpType)GetValue(PopUpSchema.FieldpopUpType); }
		}
		public string resourcePathVal
		{
			// Convert.ChangeType returns null for a null stored value, and the as cast keeps it
			// null instead of throwing.
			get { return Convert.ChangeType(GetValue(PopUpSchema.FieldresourcePath), typeof(string)) as string; }
		}
	}

	public class PopUpTable : TableBase
	{
		public PopUpTable(Func<string, RowBase> rowFactory) : base(PopUpSchema.TableName, KeyType.NotKeyed, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ PopUpSchema.FieldpopUpType, new FieldBase(PopUpSchema.FieldpopUpType, FieldType.Enum, false, typeof(Priravex.Common.UI.PopUpType))},
				{ PopUpSchema.FieldresourcePath, new FieldBase(PopUpSchema.FieldresourcePath, FieldType.String, false, default(string))},
			};
		}

		public PopUp GetByKey(string key)
		{
			// Indexes m_data directly, and the as cast gives null when the key maps to a row that
			// is not a PopUp.
			return m_data[key] as PopUp;
		}
		
		public bool TryGetByKey(string key, out PopUp row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PopUp;
				// Returns false both for a missing key and for a row that is not a PopUp, with row
				// null in either case.
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, PopUp> GetRows()
		{
			// Returns a new dictionary on every call, so adding or removing entries in it leaves
			// m_data as it is. The rows themselves are the same objects.
			return m_data.ToDictionary(entry => entry.Key, entry => (PopUp)entry.Value);
		}
	}
}
