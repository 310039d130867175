/*
 * Exposes one reward probability row as thirteen float properties: five material tiers and eight
 * numbered ones (s1 to s8). Each getter reads its column by schema name and converts it to float
 * on every access. None are links, so the stored GameDB reference is never consulted by these
 * getters.
 */
using System;
using GameDBLibrary;

using TypeHelpers = GameDBHelpers.TypeHelpers;

using UnityEngine;

namespace ZalvaNex
{
	public class RewardPropability : RowBase
	{
		private GameDB m_gameDB;


		public RewardPropability(string key, GameDB gameDB)
		: base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// The table declares these columns as Decimal. Convert.ChangeType narrows the stored value
		/// to float, keeping about seven significant digits; a string would be parsed with the
		/// current culture. A null value throws InvalidCastException.
		/// </summary>
		public float diamondProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.FielddiamondProbability), typeof(float)); } }
		public float goldProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.FieldgoldProbability), typeof(float)); } }
		public float platinumProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.FieldplatinumProbability), typeof(float)); } }
		/// <summary>
		/// s1 through s8 follow the same pattern. Each value is returned on its own, without being
		/// normalised against the others.
		/// </summary>
		public float s1ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields1Probability), typeof(float)); } }
		public float s2ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields2Probability), typeof(float)); } }
		public float s3ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields3Probability), typeof(float)); } }
		public float s4ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields4Probability), typeof(float)); } }
		public float s5ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields5Probability), typeof(float)); } }
		public float s6ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields6Probability), typeof(float)); } }
		public float s7ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields7Probability), typeof(float)); } }
		public float s8ProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.Fields8Probability), typeof(float)); } }
		public float silverProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.FieldsilverProbability), typeof(float)); } }
		public float woodProbabilityVal
		{ get { return (float)Convert.ChangeType(GetValue(RewardPropabilitySchema.FieldwoodProbability), typeof(float)); } }
	}

}
