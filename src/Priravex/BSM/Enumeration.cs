/*
 * Enumerations for the BSM namespace covering reward video prompts, scenes, map and player item
 * states, power-ups, reward rarities, validation results and video interactions. No member sets an
 * explicit value, so each member's number is its position in the list, starting at zero.
 */
namespace Priravex.BSM
{
	public enum AddStarsVideoRewardRequisites
	{
		None,
		OneStarEarn,
		TwoStarsEarn,
		ThreeStarsEarn,
		MainMenu
	}

	public enum BubbleShooterSceneEnum
	{
		Splash,
		Main,
		Metagame,
		Gameplay
	}

	public enum DubleVideoRewardRequisites
	{
		None,
		AllRewardsDouble,
		AllRewardsDoubleCoins,
		StarMissionDoubleCoins,
		StarMissionDoubleReward
	}

	public enum FillLivesVideoRewardRequisites
	{
		None,
		AllLivesLost,
		ThreeLivesLost,
		OneLiveLost
	}

	/// <summary>
	/// This is separate from Priravex.QUASALOR.InputType; code importing both namespaces must qualify
	/// the name.
	/// </summary>
	public enum InputType
	{
		Tap,
		Drag
	}

	public enum MapBaseState
	{
		None,
		Ready,
		Completed,
		Locked
	}

	public enum PlayerItemState
	{
		None,
		Locked,
		Unlocked,
		Upgradable,
		Upgrading,
		Upgraded,
		WaitingForUpgrade
	}

	public enum PlayerPlaceState
	{
		None,
		Locked,
		Unlocked
	}

	public enum PlayerPowerUpEnum
	{
		ExplosivePowerUp,
		DestroyLinePowerUp,
		DestroyVerticalPowerUp
	}

	/// <summary>
	/// Members are numbered in declaration order, so Wood is 0, Diamond is 4 and Chest1S through
	/// Chest8S are 5 through 12. Inserting a member shifts the value of every member after it.
	/// </summary>
	public enum RewardRarity
	{
		Wood,
		Silver,
		Gold,
		Platinum,
		Diamond,
		Chest1S,
		Chest2S,
		Chest3S,
		Chest4S,
		Chest5S,
		Chest6S,
		Chest7S,
		Chest8S
	}

	public enum ValidationState
	{
		None,
		Valid,
		Invalid,
		Problem
	}

	public enum VideoRewardInteractionType
	{
		Show,
		Completed,
		Skipped,
		Failed
	}
}
