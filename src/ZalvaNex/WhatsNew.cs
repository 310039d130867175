/*
 * Wraps one WhatsNew row: a resource path string and two keys that are resolved on demand into
 * LocalizationKey and Level rows through the GameDB given at construction.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex
{
	public class WhatsNew : RowBase
	{
		private GameDB m_gameDB;

		public WhatsNew(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

		/// <summary>
		/// Converting to String passes null through, which the null checks in the resolving
		/// properties below depend on.
		/// </summary>
		public String contentResourcePathVal{ get{ return (String) Convert.ChangeType(GetValue(WhatsNewSchema.FieldcontentResourcePath), typeof(String)); } }
		public String descriptionTextKeyVal{ get{ return (String) Convert.ChangeType(GetValue(WhatsNewSchema.FielddescriptionText), typeof(String)); } }
		/// <summary>
		/// A null key gives null; a present key is looked up on every read, with no caching.
		/// </summary>
		public LocalizationKey descriptionTextVal{ get{ return descriptionTextKeyVal == null ? (LocalizationKey) null : m_gameDB.LocalizationKeyTable.GetByKey(descriptionTextKeyVal); } }
		public String minLevelToShowKeyVal{ get{ return (String) Convert.ChangeType(GetValue(WhatsNewSchema.FieldminLevelToShow), typeof(String)); } }
		public Level minLevelToShowVal{ get{ return minLevelToShowKeyVal == null ? (Level) null : m_gameDB.LevelTable.GetByKey(minLevelToShowKeyVal); } }
	}
}
