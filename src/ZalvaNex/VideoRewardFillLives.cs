/*
 * Wraps one VideoRewardFillLives row and exposes its two columns as typed properties, read through
 * GetValue on every access.
 */
using GameDBLibrary;
using System;
using Priravex.BSM;

namespace ZalvaNex
{
	public class VideoRewardFillLives : RowBase
	{
		private GameDB m_gameDB;

		public VideoRewardFillLives(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB; 
		}

		/// <summary>
		/// If the stored number is a double, Convert rounds half to even, e.g. 2.5 gives 2; a null
		/// value throws.
		/// </summary>
		public Int32 livesAmountVal{ get{ return (Int32) Convert.ChangeType(GetValue(VideoRewardFillLivesSchema.FieldlivesAmount), typeof(Int32)); } }
		public FillLivesVideoRewardRequisites requisitesVal{ get{ return (FillLivesVideoRewardRequisites) GetValue(VideoRewardFillLivesSchema.Fieldrequisites); } }

	}
}
