/*
 * Reads one MissionStar row. The three int properties convert stored values with
 * Convert.ChangeType, and rewardProbabilityVal resolves its string key through the GameDB's
 * RewardPropabilityTable, returning null when the key is null.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionStar : RowBase
	{
		private GameDB m_gameDB;

		public MissionStar(string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}
		/// <summary>
		/// ChangeType throws if GetValue returns null, because null cannot become an int; the same
		/// holds for indexVal and repetitionsVal.
		/// </summary>
		public int amountVal { get  { return (int)System.Convert.ChangeType(GetValue(MissionStarSchema.Fieldamount)		, typeof(int));    } }
		public int indexVal { get  { return (int)System.Convert.ChangeType(GetValue(MissionStarSchema.Fieldindex)		, typeof(int));    } }
		public int repetitionsVal { get  { return (int)System.Convert.ChangeType(GetValue(MissionStarSchema.Fieldrepetitions)		, typeof(int));    } }
		public string rewardProbabilityKeyVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionStarSchema.FieldrewardProbability)		, typeof(string));    } }
		public RewardPropability rewardProbabilityVal { get { return rewardProbabilityKeyVal != null ? m_gameDB.RewardPropabilityTable.GetByKey(rewardProbabilityKeyVal) : null; } }

	}
}
