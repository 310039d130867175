namespace ZalvaNex
{
	using GameDBLibrary;
	
	public static class StorySchema
	{
		public static string TableName = "Story";
		
		public static string FieldgamePlayStory = "gamePlayStory";
		
		public static string Fieldlevel = "level";
		
		public static string FieldprefabPath = "prefabPath";
		
		public static string FieldshowCharacterAfter = "showCharacterAfter";
		
		public static string Fieldsteps = "steps";

		public static string KeyfirstRecipe_Story = "firstRecipe_Story";
		
		public static string KeyfirstRecipeUnlock_Story = "firstRecipeUnlock_Story";
		
		public static string Keylevel1_Story = "level1_Story";
		
		public static string Keylevel4_story = "level4_story";
		
		public static string Keymissions_Story = "missions_Story";
		
		public static string KeysecondLevelComplete_story = "secondLevelComplete_story";
		
		public static string KeyunlockMissionStory = "unlockMissionStory";
		
		public static string KeyzoneUnlock_Story = "zoneUnlock_Story";
	}
}
