/*
 * Declares the RewardPropability table's columns and gives typed access to its rows. The
 * constructor hands the table name and row factory to TableBase and then fills m_fields with
 * thirteen Decimal columns. RewardPropability later reads these columns back by the same names.
 * The lookup methods only read the inherited m_data store and cast rows to RewardPropability.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex
{

	public class RewardPropabilityTable : TableBase
	{

		/// <summary>
		/// Uses KeyType.None with a null third argument, like ProductTable and RecipeTable. The
		/// RecipePage and ProductSoftCoin tables instead use KeyType.Enum.
		/// </summary>
		public RewardPropabilityTable(Func<string, RowBase> rowFactory) : base(RewardPropabilitySchema.TableName, KeyType.None, null, rowFactory)
		{
			m_fields = new Dictionary<string, FieldBase>()
		 	{
				{ RewardPropabilitySchema.FielddiamondProbability, new FieldBase(RewardPropabilitySchema.FielddiamondProbability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.FieldgoldProbability, new FieldBase(RewardPropabilitySchema.FieldgoldProbability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.FieldplatinumProbability, new FieldBase(RewardPropabilitySchema.FieldplatinumProbability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields1Probability, new FieldBase(RewardPropabilitySchema.Fields1Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields2Probability, new FieldBase(RewardPropabilitySchema.Fields2Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields3Probability, new FieldBase(RewardPropabilitySchema.Fields3Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields4Probability, new FieldBase(RewardPropabilitySchema.Fields4Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields5Probability, new FieldBase(RewardPropabilitySchema.Fields5Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields6Probability, new FieldBase(RewardPropabilitySchema.Fields6Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields7Probability, new FieldBase(RewardPropabilitySchema.Fields7Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.Fields8Probability, new FieldBase(RewardPropabilitySchema.Fields8Probability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.FieldsilverProbability, new FieldBase(RewardPropabilitySchema.FieldsilverProbability, FieldType.Decimal, false, null) },
				{ RewardPropabilitySchema.FieldwoodProbability, new FieldBase(RewardPropabilitySchema.FieldwoodProbability, FieldType.Decimal, false, null) }
			};
		}


		/// <summary>
		/// There is no ContainsKey guard. TryGetByKey handles an absent key by returning false.
		/// </summary>
		public RewardPropability GetByKey(string key) {
			return m_data[key] as RewardPropability;
		}

		/// <summary>
		/// A true result guarantees a non-null RewardPropability in row.
		/// </summary>
		public bool TryGetByKey(string key, out RewardPropability row) {
			row = null;
			
			if (m_data.ContainsKey(key))
			{
				row = m_data[key] as RewardPropability;
				return row != null;
			}
			else
				return false;
		}

		/// <summary>
		/// Returns a new dictionary each call. A row of another type makes the cast throw.
		/// </summary>
		public Dictionary<string, RewardPropability> GetRows()
		{
			return m_data.ToDictionary(entry => entry.Key, entry => (RewardPropability)entry.Value);
		}
	}
}
