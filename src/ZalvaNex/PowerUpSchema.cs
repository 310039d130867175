/*
 * Describes the PowerUp table and links each power-up row to rows in other tables. Six fields are
 * table references stored as key strings. For each one, the row exposes a KeyVal property that
 * returns the raw key and a companion property that resolves it through the matching table on the
 * GameDB passed to the constructor. The resource path is a plain string and the type is an enum.
 * PowerUpTable registers the eight fields under an unkeyed table and provides typed lookups.
 */
using System;
using System.Collections.Generic;
using GameDBLibrary;
using UnityEngine;
using System.Linq;
using Priravex.Common.UI;
using Priravex.QUASALOR;


namespace ZalvaNex
{
	public static class PowerUpSchema
	{
		public static string TableName = "PowerUp";
		public static string Fielddescription = "description";
		public static string FieldlockedThumbnail = "lockedThumbnail";
		public static string Fieldname = "name";
		public static string FieldresourcePath = "resourcePath";
		public static string FieldsoundConfig = "soundConfig";
		public static string Fieldthumbnail = "thumbnail";
		public static string FieldtileId = "tileId";
		public static string Fieldtype = "type";
		public static string KeyDestroyLinePowerUp = "DestroyLinePowerUp";
		public static string KeyDestroyVerticalPowerUp = "DestroyVerticalPowerUp";
		public static string KeyExplosivePowerUp = "ExplosivePowerUp";
	}
	
	public class PowerUp : RowBase
	{
		/// <summary>
		/// Read only by the resolving properties, which dereference it whenever their key is
		/// non-null.
		/// </summary>
		GameDB m_gameDB;
		
		public PowerUp(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public string descriptionKeyVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.Fielddescription), typeof(string)) as string; }
		}
		
		public LocalizationKey descriptionVal
		{
			// Reads the key twice, once for the null test and once for the lookup. A null key
			// gives null without touching the table. A non-null key that is missing from
			// LocalizationKeyTable goes to that table's GetByKey, which indexes its data directly.
			get { return descriptionKeyVal == null ? null : m_gameDB.LocalizationKeyTable.GetByKey(descriptionKeyVal); }
		}
		public string lockedThumbnailKeyVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.FieldlockedThumbnail), typeof(string)) as string; }
		}
		
		public Thumbnail lockedThumbnailVal
		{
			// Both thumbnail and lockedThumbnail resolve through ThumbnailTable, so the two fields
			// can point at the same Thumbnail row.
			get { return lockedThumbnailKeyVal == null ? null : m_gameDB.ThumbnailTable.GetByKey(lockedThumbnailKeyVal); }
		}
		public string nameKeyVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.Fieldname), typeof(string)) as string; }
		}
		
		public LocalizationKey nameVal
		{
			get { return nameKeyVal == null ? null : m_gameDB.LocalizationKeyTable.GetByKey(nameKeyVal); }
		}
		public string resourcePathVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.FieldresourcePath), typeof(string)) as string; }
		}
		public string soundConfigKeyVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.FieldsoundConfig), typeof(string)) as string; }
		}
		
		public PowerUpSoundConfig soundConfigVal
		{
			get { return soundConfigKeyVal == null ? null : m_gameDB.PowerUpSoundConfigTable.GetByKey(soundConfigKeyVal); }
		}
		public string thumbnailKeyVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.Fieldthumbnail), typeof(string)) as string; }
		}
		
		public Thumbnail thumbnailVal
		{
			get { return thumbnailKeyVal == null ? null : m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal); }
		}
		public string tileIdKeyVal
		{
			get { return Convert.ChangeType(GetValue(PowerUpSchema.FieldtileId), typeof(string)) as string; }
		}
		
		public Tile tileIdVal
		{
			get { return tileIdKeyVal == null ? null : m_gameDB.TileTable.GetByKey(tileIdKeyVal); }
		}
		public Priravex.QUASALOR.PowerUpType typeVal
		{
			// Unboxing cast: the stored value must be a Priravex.QUASALOR.PowerUpType.
			get { return (Priravex.QUASALOR.PowerUpType)GetValue(PowerUpSchema.Fieldtype); }
		}
	}

	public class PowerUpTable : TableBase
	{
		public PowerUpTable(Func<string, RowBase> rowFactory) : base(PowerUpSchema.TableName, KeyType.NotKeyed, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>
			{
				{ PowerUpSchema.Fielddescription, new FieldBase(PowerUpSchema.Fielddescription, FieldType.TableReference, false, "LocalizationKey")},
				{ PowerUpSchema.FieldlockedThumbnail, new FieldBase(PowerUpSchema.FieldlockedThumbnail, FieldType.TableReference, false, "Thumbnail")},
				{ PowerUpSchema.Fieldname, new FieldBase(PowerUpSchema.Fieldname, FieldType.TableReference, false, "LocalizationKey")},
				{ PowerUpSchema.FieldresourcePath, new FieldBase(PowerUpSchema.FieldresourcePath, FieldType.String, false, default(string))},
				{ PowerUpSchema.FieldsoundConfig, new FieldBase(PowerUpSchema.FieldsoundConfig, FieldType.TableReference, false, "PowerUpSoundConfig")},
				{ PowerUpSchema.Fieldthumbnail, new FieldBase(PowerUpSchema.Fieldthumbnail, FieldType.TableReference, false, "Thumbnail")},
				{ PowerUpSchema.FieldtileId, new FieldBase(PowerUpSchema.FieldtileId, FieldType.TableReference, false, "Tile")},
				{ PowerUpSchema.Fieldtype, new FieldBase(PowerUpSchema.Fieldtype, FieldType.Enum, false, typeof(Priravex.QUASALOR.PowerUpType))},
			};
		}

		public PowerUp GetByKey(string key)
		{
			// The as cast gives null for a row that is not a PowerUp.
			return m_data[key] as PowerUp;
		}
		
		public bool TryGetByKey(string key, out PowerUp row)
		{
			row = null;
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as PowerUp;
				return row != null;
			}

			return false;
		}
		
		public Dictionary<string, PowerUp> GetRows()
		{
			// Returns a new dictionary on every call. A stored row that is not a PowerUp makes the
			// cast throw InvalidCastException.
			return m_data.ToDictionary(entry => entry.Key, entry => (PowerUp)entry.Value);
		}
	}
}
