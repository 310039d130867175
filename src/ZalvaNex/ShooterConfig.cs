/*
 * Gives typed reads of a ShooterConfig row, converting the stored value on every access and
 * resolving the aim key into an Aim row through the AimTable of the GameDB passed at construction.
 */
using GameDBLibrary;

namespace ZalvaNex
{
	public class ShooterConfig : RowBase
	{
		private GameDB m_gameDB;

		public ShooterConfig (string key, GameDB gameDB) : base (key)
		{
			m_gameDB = gameDB;
		}

		public string aimIdKeyVal
		{
			get
			{
				return System.Convert.ChangeType (GetValue(ShooterConfigSchema.FieldaimId), typeof(string)) as string;
			}
		}

		public Aim aimIdVal
		{
			get
			{
				return aimIdKeyVal != null ? m_gameDB.AimTable.GetByKey(aimIdKeyVal) : (Aim) null;
			}
		}
		public int maxBallsVal
		{
			get
			{
				// If the stored value is a double, Convert.ChangeType rounds it half to even
				// before the int unbox, so 2.5 gives 2 and 3.5 gives 4; the same holds for
				// minBalls and totalMoves.
				return (int)System.Convert.ChangeType (GetValue(ShooterConfigSchema.FieldmaxBalls), typeof(int));
			}
		}
		public float minAimAngleVal
		{
			get
			{
				return (float)System.Convert.ChangeType (GetValue(ShooterConfigSchema.FieldminAimAngle), typeof(float));
			}
		}
		public int minBallsVal
		{
			get
			{
				return (int)System.Convert.ChangeType (GetValue(ShooterConfigSchema.FieldminBalls), typeof(int));
			}
		}
		public int totalMovesVal
		{
			get
			{
				return (int)System.Convert.ChangeType (GetValue(ShooterConfigSchema.FieldtotalMoves), typeof(int));
			}
		}
	}
}
