/*
 * Wraps one TileMatchConfig row as eight bool properties. Each reads its column through GetValue
 * and converts it with Convert.ChangeType on every access.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class TileMatchConfig : RowBase
	{
		private GameDB m_gameDB;
		
		public TileMatchConfig(string key, GameDB gameDB) : base(key)
		{
			m_gameDB = gameDB;
		}
		
		public bool byAnyVal
		{
			get
			{
				// Convert.ChangeType returns a stored bool as it is and parses a string such as
				// "True" or "false". A null value throws InvalidCastException, because bool is a
				// value type.
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldbyAny), typeof(bool)); 
			}
		}
		public bool byColorVal
		{
			get
			{
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldbyColor), typeof(bool)); 
			}
		}
		public bool ByNeighbourVal
		{
			get
			{
				// This property and its schema field start with a capital B (ByNeighbour), unlike
				// the other seven.
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldByNeighbour), typeof(bool)); 
			}
		}
		public bool byNoneVal
		{
			get
			{
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldbyNone), typeof(bool)); 
			}
		}
		public bool bySourceVal
		{
			get
			{
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldbySource), typeof(bool)); 
			}
		}
		public bool byTypeVal
		{
			get
			{
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldbyType), typeof(bool)); 
			}
		}
		public bool byTypeAndColorVal
		{
			get
			{
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldbyTypeAndColor), typeof(bool)); 
			}
		}
		public bool isFinderBlockerVal
		{
			get
			{
				// Read and converted exactly like the seven match flags above.
				return (bool)System.Convert.ChangeType(GetValue(TileMatchConfigSchema.FieldisFinderBlocker), typeof(bool)); 
			}
		}
	}
}
