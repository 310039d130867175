/*
 * Reads one MissionReward row: productsKeyVal converts the stored products key to a string, and
 * productsVal resolves it through the GameDB's ProductTable, giving null for a null key.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class MissionReward : RowBase
	{
		private GameDB m_gameDB;

		public MissionReward(string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}
		public string productsKeyVal { get  { return (string)System.Convert.ChangeType(GetValue(MissionRewardSchema.Fieldproducts)		, typeof(string));    } }
		public Product productsVal { get { return productsKeyVal != null ? m_gameDB.ProductTable.GetByKey(productsKeyVal) : null; } }

	}
}
