/*
 * Wraps one WinCondition row and exposes its columns as typed properties, each read afresh through
 * GetValue. String and Boolean columns go through Convert.ChangeType, the type column is cast
 * straight to WinConditionType with no conversion, and two key columns are resolved on read into
 * StageTileCollectorZone and Thumbnail rows through the GameDB given at construction.
 */
using GameDBLibrary;
using System;
using Priravex.QUASALOR;

namespace ZalvaNex
{
	public class WinCondition : RowBase
	{
		private GameDB m_gameDB;

		public WinCondition(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

		public String boardIdVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.FieldboardId), typeof(String)); } }
		public String descriptionVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.Fielddescription), typeof(String)); } }
		/// <summary>
		/// Convert accepts a stored bool or a string such as "True"; a null value throws, unlike
		/// the string properties, which pass null through.
		/// </summary>
		public Boolean forceWinConditionThumbnailVal{ get{ return (Boolean) Convert.ChangeType(GetValue(WinConditionSchema.FieldforceWinConditionThumbnail), typeof(Boolean)); } }
		public String stageTileCollectorZoneKeyVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.FieldstageTileCollectorZone), typeof(String)); } }
		/// <summary>
		/// A null zone key yields null without touching the database; otherwise the key is looked
		/// up in StageTileCollectorZoneTable on every read.
		/// </summary>
		public StageTileCollectorZone stageTileCollectorZoneVal{ get{ return stageTileCollectorZoneKeyVal == null ? (StageTileCollectorZone) null : m_gameDB.StageTileCollectorZoneTable.GetByKey(stageTileCollectorZoneKeyVal); } }
		public String thumbnailKeyVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.Fieldthumbnail), typeof(String)); } }
		public Thumbnail thumbnailVal{ get{ return thumbnailKeyVal == null ? (Thumbnail) null : m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal); } }
		public WinConditionType typeVal{ get{ return (WinConditionType) GetValue(WinConditionSchema.Fieldtype); } }
		public String uiControllerPathVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.FielduiControllerPath), typeof(String)); } }
		public String uiLevelInfoControllerPathVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.FielduiLevelInfoControllerPath), typeof(String)); } }
		public String uncompleted_messageVal{ get{ return (String) Convert.ChangeType(GetValue(WinConditionSchema.Fielduncompleted_message), typeof(String)); } }

	}
}
