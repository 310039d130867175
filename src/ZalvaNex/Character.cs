using GameDBLibrary;
using System;

namespace ZalvaNex
{
    /// <summary>
    /// Typed row of the Character table; each property reads its field from the row on every access.
    /// </summary>
    public class Character : RowBase
    {
        private GameDB m_gameDB;

        public Character(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

		public string gameNameVal
		{
			get { return (string)Convert.ChangeType(GetValue(CharacterSchema.FieldgameName), typeof(string)); }
		}

		public string resourcePathVal
		{
			get { return (string)Convert.ChangeType(GetValue(CharacterSchema.FieldresourcePath), typeof(string)); }
		}

		public string thumbnailPathVal
		{
			get { return (string)Convert.ChangeType(GetValue(CharacterSchema.FieldthumbnailPath), typeof(string)); }
		}

    }
}
