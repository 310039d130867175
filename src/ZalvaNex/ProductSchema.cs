/*
 * Holds only string constants for the Product table: its name, six column names and the keys of
 * the rows it lists. The other product tables here pass the same "Product" string to their base
 * class, except ProductReward, which passes "ProductPack". The row keys cover the p_ keys in
 * ProductPowerUpSchema, ProductProgressionSchema and ProductSoftCoinSchema, plus all pc_, pp_, pr_
 * and pvr_ keys of ProductPackSchema. They do not include pp_booster01, pp_pack01 or pp_powerUp01
 * from ProductPriceSchema.
 */
using GameDBLibrary;
using UnityEngine;

namespace ZalvaNex
{
	/// <summary>
	/// None of these fields is readonly or const, so an assignment at runtime changes the value
	/// every later reader sees.
	/// </summary>
	public static class ProductSchema
	{
		//Table
		public static string TableName = "Product";

		//Field
		public static string Fielddescription = "description";
		public static string FieldgameName = "gameName";
		public static string FieldisPersistent = "isPersistent";
		public static string FieldshowInStore = "showInStore";
		public static string FieldstoreId = "storeId";
		public static string Fieldthumbnail = "thumbnail";

		//Row
		public static string Keyp_boosterBomb = "p_boosterBomb";
		public static string Keyp_boosterButterfly = "p_boosterButterfly";
		public static string Keyp_boosterMoves = "p_boosterMoves";
		/// <summary>
		/// p_hardCoin, p_inifiteLives, p_live, p_move and the three p_booster keys have no
		/// counterpart in the other product schemas of these files.
		/// </summary>
		public static string Keyp_hardCoin = "p_hardCoin";
		public static string Keyp_inifiteLives = "p_inifiteLives";
		public static string Keyp_live = "p_live";
		public static string Keyp_move = "p_move";
		public static string Keyp_powerUpExplosive = "p_powerUpExplosive";
		public static string Keyp_powerUpHorizontal = "p_powerUpHorizontal";
		public static string Keyp_powerUpVertical = "p_powerUpVertical";
		public static string Keyp_progression = "p_progression";
		public static string Keyp_softCoin = "p_softCoin";
		/// <summary>
		/// From here on, the keys repeat ProductPackSchema's list in the same order, and that list
		/// in turn contains every key of ProductRewardSchema.
		/// </summary>
		public static string Keypc_continue01 = "pc_continue01";
		public static string Keypc_continue02 = "pc_continue02";
		public static string Keypc_continue03 = "pc_continue03";
		public static string Keypc_continue04 = "pc_continue04";
		public static string Keypp_1hLives = "pp_1hLives";
		public static string Keypp_30minLives = "pp_30minLives";
		public static string Keypp_3lives = "pp_3lives";
		public static string Keypp_5lives = "pp_5lives";
		public static string Keypp_boosterBomb = "pp_boosterBomb";
		public static string Keypp_boosterButerfly = "pp_boosterButerfly";
		public static string Keypp_boosterMoves = "pp_boosterMoves";
		public static string Keypp_iap_coins1 = "pp_iap_coins1";
		public static string Keypp_iap_coins2 = "pp_iap_coins2";
		public static string Keypp_iap_coins3 = "pp_iap_coins3";
		public static string Keypp_iap_coins4 = "pp_iap_coins4";
		public static string Keypp_iap_coins5 = "pp_iap_coins5";
		public static string Keypp_iap_coins6 = "pp_iap_coins6";
		public static string Keypp_iap_initialPack = "pp_iap_initialPack";
		public static string Keypp_iap_specialPack = "pp_iap_specialPack";
		public static string Keypp_iap_startedPack = "pp_iap_startedPack";
		public static string Keypp_live = "pp_live";
		public static string Keypp_powerupExplosive = "pp_powerupExplosive";
		public static string Keypp_powerupHorizontal = "pp_powerupHorizontal";
		public static string Keypp_powerupVertical = "pp_powerupVertical";
		public static string Keypr_chestLevel01 = "pr_chestLevel01";
		public static string Keypr_chestLevel02 = "pr_chestLevel02";
		public static string Keypr_chestLevel03 = "pr_chestLevel03";
		public static string Keypr_chestLevel04 = "pr_chestLevel04";
		public static string Keypr_chestLevel05 = "pr_chestLevel05";
		public static string Keypr_chestLevel06 = "pr_chestLevel06";
		public static string Keypr_chestStar01 = "pr_chestStar01";
		public static string Keypr_chestStar02 = "pr_chestStar02";
		public static string Keypr_chestStar03 = "pr_chestStar03";
		public static string Keypr_chestStar04 = "pr_chestStar04";
		public static string Keypr_chestStar05 = "pr_chestStar05";
		public static string Keypr_chestStar06 = "pr_chestStar06";
		public static string Keypr_chestStar07 = "pr_chestStar07";
		public static string Keypr_chestStar08 = "pr_chestStar08";
		public static string Keypr_chestStar09 = "pr_chestStar09";
		public static string Keypr_facebookLogin = "pr_facebookLogin";
		public static string Keypr_mission_butterfly1 = "pr_mission_butterfly1";
		public static string Keypr_mission_butterfly2 = "pr_mission_butterfly2";
		public static string Keypr_mission_butterfly3 = "pr_mission_butterfly3";
		public static string Keypr_mission_explosive1 = "pr_mission_explosive1";
		public static string Keypr_mission_explosive2 = "pr_mission_explosive2";
		public static string Keypr_mission_explosive3 = "pr_mission_explosive3";
		public static string Keypr_mission_explosive4 = "pr_mission_explosive4";
		public static string Keypr_mission_explosive5 = "pr_mission_explosive5";
		public static string Keypr_mission_gold1 = "pr_mission_gold1";
		public static string Keypr_mission_gold2 = "pr_mission_gold2";
		public static string Keypr_mission_gold3 = "pr_mission_gold3";
		public static string Keypr_mission_lives1 = "pr_mission_lives1";
		public static string Keypr_mission_lives2 = "pr_mission_lives2";
		public static string Keypr_mission_lives3 = "pr_mission_lives3";
		public static string Keypr_rateApp = "pr_rateApp";
		/// <summary>
		/// pvr_continue appears here and in ProductPackSchema, but in neither ProductRewardSchema
		/// nor ProductPriceSchema.
		/// </summary>
		public static string Keypvr_continue = "pvr_continue";
	}
}
