/*
 * Reads one MissionTier row. Scalar properties convert stored values with Convert.ChangeType,
 * reference properties resolve keys through the GameDB given at construction, and the token
 * properties turn a stored list into keys and then into MissionToken rows. Every access re-reads
 * and re-converts, and nothing is cached.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionTier : RowBase
	{
		private GameDB m_gameDB;

		public MissionTier(string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}
		public float autoCompletedPriceVal { get  { return (float)System.Convert.ChangeType(GetValue(MissionTierSchema.FieldautoCompletedPrice)		, typeof(float));    } }
		public string descriptionVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionTierSchema.Fielddescription)		, typeof(string));    } }
		public bool isRepeatableVal { get  { return (bool)System.Convert.ChangeType(GetValue(MissionTierSchema.FieldisRepeatable)		, typeof(bool));    } }
		public bool isSkipableVal { get  { return (bool)System.Convert.ChangeType(GetValue(MissionTierSchema.FieldisSkipable)		, typeof(bool));    } }
		public int maxLevelVal { get  { return (int)System.Convert.ChangeType(GetValue(MissionTierSchema.FieldmaxLevel)		, typeof(int));    } }
		public int minLevelVal { get  { return (int)System.Convert.ChangeType(GetValue(MissionTierSchema.FieldminLevel)		, typeof(int));    } }
		public string nameVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionTierSchema.Fieldname)		, typeof(string));    } }
		public string rewardsKeyVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionTierSchema.Fieldrewards)		, typeof(string));    } }
		/// <summary>
		/// A null key gives null; otherwise MissionRewardTable.GetByKey does the lookup, as
		/// thumbnailVal does with ThumbnailTable.
		/// </summary>
		public MissionReward rewardsVal { get { return rewardsKeyVal != null ? m_gameDB.MissionRewardTable.GetByKey(rewardsKeyVal) : null; } }
		public string thumbnailKeyVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionTierSchema.Fieldthumbnail)		, typeof(string));    } }
		public Thumbnail thumbnailVal { get { return thumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal) : null; } }
		public float timeToAccomplishVal { get  { return (float)System.Convert.ChangeType(GetValue(MissionTierSchema.FieldtimeToAccomplish)		, typeof(float));    } }
		/// <summary>
		/// The stored value must be a List&lt;object&gt;; otherwise the as cast yields null and
		/// Select throws ArgumentNullException. Each element is converted to string, so null
		/// elements stay null.
		/// </summary>
		public List<string> tokensKeyVal { get  { return (GetValue(MissionTierSchema.Fieldtokens) as List<object>).Select(objVal => (string)System.Convert.ChangeType(objVal, typeof(string))).ToList(); } }
		/// <summary>
		/// Keeps one entry per key in the same order, with null for a null key, so index i here
		/// matches index i of tokensKeyVal. For example, keys ["A", null] give [row A, null].
		/// </summary>
		public List<MissionToken> tokensVal { get { return tokensKeyVal.Select(key => key != null ? m_gameDB.MissionTokenTable.GetByKey(key) : null).ToList(); } }

	}
}
