/*
 * Wraps one TileExplosive row and exposes its damage column as an int and its delay and range
 * columns as floats. Each getter passes the inherited GetValue result through Convert.ChangeType
 * on every access, so nothing is cached.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class TileExplosive : RowBase
	{
		private GameDB m_gameDB;
		
		public TileExplosive(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public int damageVal
		{
			get
			{
				return (int)System.Convert.ChangeType(GetValue(TileExplosiveSchema.Fielddamage), typeof(int)); 
			}
		}
		public float delayVal
		{
			get
			{
				return (float)System.Convert.ChangeType(GetValue(TileExplosiveSchema.Fielddelay), typeof(float)); 
			}
		}
		public float rangeVal
		{
			get
			{
				return (float)System.Convert.ChangeType(GetValue(TileExplosiveSchema.Fieldrange), typeof(float)); 
			}
		}
	}
}
