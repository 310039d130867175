/// <summary>
/// Component indices of the MetaGame context, in the order its components are listed.
/// </summary>
public static class MetaGameComponentsLookup {

    /// <summary>
    /// Each constant indexes a MetaGame entity's component array, so values run from 0 with no
    /// gaps: 0 through 46, forty-seven components in all.
    /// </summary>
    public const int AddStarsPhaseFinish = 0;
    public const int Animation = 1;
    public const int Animator = 2;
    public const int Asset = 3;
    public const int Attached = 4;
    public const int Cell = 5;
    public const int ChangeLevelPhaseFinish = 6;
    public const int ChangePlace = 7;
    public const int Consumed = 8;
    public const int Delay = 9;
    public const int Destroyed = 10;
    public const int Direction = 11;
    /// <summary>
    /// These are array positions, not stable identifiers: inserting a component before Item would
    /// move Item from 14 to 15 and every later index with it.
    /// </summary>
    public const int Grid = 12;
    public const int ItemChangeSkin = 13;
    public const int Item = 14;
    public const int ItemInitialize = 15;
    public const int ItemPendingUnlockCheck = 16;
    public const int ItemPendingUnlock = 17;
    public const int ItemSelect = 18;
    public const int ItemState = 19;
    public const int ItemUpgrade = 20;
    public const int ItemUpgradeFinish = 21;
    public const int ItemUpgradeStart = 22;
    public const int MetaGameModeStart = 23;
    public const int MissionChecker = 24;
    public const int Movable = 25;
    public const int NPCInitialize = 26;
    public const int NPCMove = 27;
    public const int NP = 28;
    public const int Parent = 29;
    public const int PendingUnlock = 30;
    public const int PlaceAddItem = 31;
    public const int PlaceAnimate = 32;
    public const int PlaceChangeFinish = 33;
    public const int Place = 34;
    public const int PlaceInitialization = 35;
    public const int PlaceInitialize = 36;
    public const int PlaceMoveItem = 37;
    public const int PlaceRemoveItem = 38;
    public const int Position = 39;
    public const int RewardChecker = 40;
    public const int Selected = 41;
    public const int Skin = 42;
    public const int SkinInitialize = 43;
    public const int TutorialChecker = 44;
    public const int Velocity = 45;
    /// <summary>
    /// View has the highest index, 46, so a context built from this table needs a component total
    /// of 47 for View's index to stay in range.
    /// </summary>
    public const int View = 46;
}
