namespace ZalvaNex
{
	using GameDBLibrary;
	
	public static class StoryStepSchema
	{
		public static string TableName = "StoryStep";
		
		public static string FieldreactionTrigger = "reactionTrigger";
		
		public static string FieldtextKey = "textKey";

		public static string Keybooster_step1 = "booster_step1";
		
		public static string Keybooster_step2 = "booster_step2";
		
		public static string KeyfirstRecipe_step1 = "firstRecipe_step1";
		
		public static string KeyfirstRecipe_step2 = "firstRecipe_step2";
		
		public static string KeyfirstRecipe_step3 = "firstRecipe_step3";
		
		public static string KeyfirstRecipe_step4 = "firstRecipe_step4";
		
		public static string Keylevel1_Story_step1 = "level1_Story_step1";
		
		public static string Keylevel1_Story_step2 = "level1_Story_step2";
		
		public static string Keylevel1_Story_step3 = "level1_Story_step3";
		
		public static string Keylevel4_step1 = "level4_step1";
		
		public static string Keylevel4_step2 = "level4_step2";
		
		public static string KeymenuRecipe_step1 = "menuRecipe_step1";
		
		public static string KeymenuRecipe_step2 = "menuRecipe_step2";
		
		public static string KeymenuRecipe_step3 = "menuRecipe_step3";
		
		public static string KeymenuRecipe_step4 = "menuRecipe_step4";
		
		public static string KeymenuRecipe_step5 = "menuRecipe_step5";
		
		public static string KeymenuRecipe_step6 = "menuRecipe_step6";
		
		public static string KeymenuRecipe_step7 = "menuRecipe_step7";
		
		public static string KeymenuRecipe_step8 = "menuRecipe_step8";
		
		public static string Keymission_step1 = "mission_step1";
		
		public static string Keymission_step2 = "mission_step2";
		
		public static string Keymission_step3 = "mission_step3";
		
		public static string Keymission_step4 = "mission_step4";
		
		public static string Keymission_step5 = "mission_step5";
		
		public static string KeysecondLevelComplete_step1 = "secondLevelComplete_step1";
		
		public static string KeysecondlevelComplete_step2 = "secondlevelComplete_step2";
		
		public static string KeyunlockMission_step1 = "unlockMission_step1";
		
		public static string KeyunlockMission_step2 = "unlockMission_step2";
		
		public static string KeyunlockMission_step3 = "unlockMission_step3";
		
		public static string KeyzoneUnlock_step1 = "zoneUnlock_step1";
	}
}
