/*
 * Names the WinConditionCleanBoard table and its one row key, clean_board.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public static class WinConditionCleanBoardSchema
	{
		public static string TableName = "WinConditionCleanBoard";
		public static string Keyclean_board = "clean_board";
	}
}
