/*
 * Wraps a TileMoreLess row. It exposes amount as an int, isPositive as a bool, and four string
 * trigger columns: a start trigger and a goTo trigger for each of the More and Less sides. Each
 * getter converts the stored value on every read.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class TileMoreLess : RowBase
	{
		private GameDB m_gameDB;
		
		public TileMoreLess(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public int amountVal
		{
			get
			{
				return (int)System.Convert.ChangeType(GetValue(TileMoreLessSchema.Fieldamount), typeof(int)); 
			}
		}
		public string goToLessTriggerVal
		{
			get
			{
				// For a string target, Convert.ChangeType returns null on a null value instead of
				// throwing. So the four trigger properties can yield null, while amountVal and
				// isPositiveVal throw on a null value.
				return (string)System.Convert.ChangeType(GetValue(TileMoreLessSchema.FieldgoToLessTrigger), typeof(string)); 
			}
		}
		public string goToMoreTriggerVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(TileMoreLessSchema.FieldgoToMoreTrigger), typeof(string)); 
			}
		}
		public bool isPositiveVal
		{
			get
			{
				return (bool)System.Convert.ChangeType(GetValue(TileMoreLessSchema.FieldisPositive), typeof(bool)); 
			}
		}
		public string startLessTriggerVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(TileMoreLessSchema.FieldstartLessTrigger), typeof(string)); 
			}
		}
		public string startMoreTriggerVal
		{
			get
			{
				return (string)System.Convert.ChangeType(GetValue(TileMoreLessSchema.FieldstartMoreTrigger), typeof(string)); 
			}
		}
	}
}
