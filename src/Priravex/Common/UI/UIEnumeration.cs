/*
 * UI state enumerations for chests, the play button, recipes and counters, plus PopUpType, which
 * names each kind of popup. All of them use implicit values starting at zero.
 */
namespace Priravex.Common.UI
{
	public enum ChestState
	{
		Locked,
		Ready,
		InProgress,
		Opening
	}

	public enum PlayButtonState
	{
		ReadyToChange,
		Changing,
		ReadyToPlay
	}

	/// <summary>
	/// Values follow declaration order, for example Main is 0 and HUD is 1. Adding a popup anywhere
	/// except the end renumbers every popup after it.
	/// </summary>
	public enum PopUpType
	{
		Main,
		HUD,
		HUD_X,
		BoosterBombShow,
		BoosterButterflyShow,
		BoosterMovesShow,
		BoosterExplosiveShow,
		Confirmation,
		Goals,
		LevelInfo,
		LoseLevel,
		PartyTime,
		Pause,
		InfiniteLives,
		AddBooster,
		NotEnoughCoins,
		MissionLevelInProgress,
		FillLives,
		AddPowerUp,
		MissionStarInProgress,
		Continue,
		ThanksForPurchase,
		Settings,
		StoreProductInfo,
		Store,
		Tutorial,
		WinLevel,
		YouDidIt,
		NoMoreLevels,
		OpenReward,
		PlaceUnlocked,
		Connecting,
		AddStars,
		Loading,
		DebugMenu,
		RecipeBook,
		Story,
		StoryGoals,
		FreePowerUp,
		Login,
		LogginIn,
		Logout,
		LoginSuccess,
		LoginFailed,
		Sync,
		Missions,
		DoubleReward,
		VideoError,
		ContinueVideo,
		RateApp,
		SendComment,
		WinLevelVideo,
		FillLivesVideo,
		Leaderboard,
		HomeExtraStar,
		PlayerSelection,
		RestartLoading,
		WhatsNew
	}

	public enum RecipeState
	{
		Locked,
		Unlocked,
		ReadyToUnlock,
		NewAdded,
		InProgress
	}

	/// <summary>
	/// None is 0, so an unassigned counter type field defaults to None.
	/// </summary>
	public enum UICounterType
	{
		None,
		SoftCoin,
		HardCoin,
		Progression,
		Text,
		Time,
		Stars
	}
}
