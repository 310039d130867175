/*
 * Tile, condition, power-up, input, layer and match-rule enumerations for the QUASALOR gameplay
 * types, all numbered implicitly from zero.
 */
namespace Priravex.QUASALOR
{
	/// <summary>
	/// Any comes before None, so default(TileColor) is Any (0) and None is 1. A check for an unset
	/// color therefore cannot treat zero as None.
	/// </summary>
	public enum TileColor
	{
		Any,
		None,
		Red,
		Blue,
		Green,
		Yellow,
		Purple,
		Black,
		White,
		Pink,
		Orange,
		Grey,
		Brown
	}

	public enum TileType
	{
		Any,
		Normal,
		Explosive,
		DestroyLine,
		Rescue,
		Blocker,
		BigRange01,
		TriangleRange01,
		Special,
		Butterfly,
		DestroyVerticalLine,
		DestroyDirectionalLine,
		Mimetic,
		HiddenColor,
		DestroySameColor,
		DestroyableBlocker,
		MimeticV2,
		MoreLess,
		ExplosivePU,
		DestroyLinePU,
		DestroyVerticalLinePU,
		AddMoves
	}

	public enum WinConditionType
	{
		CleanBoard,
		CollectTiles,
		MatchTiles,
		ClearTopColumns,
		ClearTopColumn,
		ListenTrigger,
		DestroyTiles
	}

	public enum LoseConditionType
	{
		Moves
	}

	public enum PowerUpType
	{
		DestroyLine,
		DestroyRange,
		DestroyVertical
	}

	public enum InputType
	{
		Tap,
		Drag
	}

	public enum LayerType
	{
		None,
		Hidden,
		Blocker,
		Hook,
		MovesCountDown
	}

	public enum MatchRuleType
	{
		Island,
		Special
	}
}
