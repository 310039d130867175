/*
 * Wraps one TileMimetic row. matchDelayVal reads the matchDelay column and converts it to float on
 * each access.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class TileMimetic : RowBase
	{
		private GameDB m_gameDB;
		
		public TileMimetic(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public float matchDelayVal
		{
			get
			{
				return (float)System.Convert.ChangeType(GetValue(TileMimeticSchema.FieldmatchDelay), typeof(float)); 
			}
		}
	}
}
