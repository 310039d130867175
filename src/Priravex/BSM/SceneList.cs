namespace Priravex.BSM
{
    /// <summary>
    /// Build indices of the scenes.
    /// </summary>
    public static class SceneList
    {
        public const int LevelScene = 2;
        public const int GameplayScene = 3;
    }
}
