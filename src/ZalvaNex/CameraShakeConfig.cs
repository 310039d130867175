/*
 * Row wrapper for camera shake settings. Each of its four float properties reads its column by
 * name and converts the stored value with Convert.ChangeType. m_gameDB is kept but not read here.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex
{
    public class CameraShakeConfig : RowBase
    {
        private GameDB m_gameDB;

        public CameraShakeConfig(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

		public float amountVal
		{
			// Convert.ChangeType turns whatever numeric value is stored into float; for example, a
			// stored int 2 becomes 2.0f.
			get { return (float)Convert.ChangeType(GetValue(CameraShakeConfigSchema.Fieldamount), typeof(float)); }
		}

		public float durationVal
		{
			get { return (float)Convert.ChangeType(GetValue(CameraShakeConfigSchema.Fieldduration), typeof(float)); }
		}

		public float frequencyVal
		{
			get { return (float)Convert.ChangeType(GetValue(CameraShakeConfigSchema.Fieldfrequency), typeof(float)); }
		}

		public float uiAmountVal
		{
			get { return (float)Convert.ChangeType(GetValue(CameraShakeConfigSchema.FielduiAmount), typeof(float)); }
		}

    }
}
