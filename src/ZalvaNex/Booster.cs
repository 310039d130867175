/*
 * Row wrapper for Booster records. Scalar columns are converted to typed values with
 * Convert.ChangeType, and key columns are resolved through the shared GameDB into Thumbnail and
 * Effect rows. m_gameDB is what lets the reference properties follow those keys into other tables.
 */
using GameDBLibrary;
using System;

namespace ZalvaNex
{
    public class Booster : RowBase
    {
        private GameDB m_gameDB;

        public Booster(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }

		public int amountVal
		{
			// Convert.ChangeType turns the stored value into int; for example, a stored double 2.6
			// becomes 3 by rounding.
			get { return (int)Convert.ChangeType(GetValue(BoosterSchema.Fieldamount), typeof(int)); }
		}

		public float delayToApplyShowActionsVal
		{
			get { return (float)Convert.ChangeType(GetValue(BoosterSchema.FielddelayToApplyShowActions), typeof(float)); }
		}

		public float delayToShowEffectVal
		{
			get { return (float)Convert.ChangeType(GetValue(BoosterSchema.FielddelayToShowEffect), typeof(float)); }
		}

		public string gameNameVal
		{
			get { return (string)Convert.ChangeType(GetValue(BoosterSchema.FieldgameName), typeof(string)); }
		}

		public string lockedThumbnailKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(BoosterSchema.FieldlockedThumbnail), typeof(string)); }
		}

		public Thumbnail lockedThumbnailVal
		{
			// A null key yields null without a lookup. A non-null key is looked up in
			// ThumbnailTable again on every read, and nothing is cached.
			get { return lockedThumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(lockedThumbnailKeyVal) : null; }
		}

		public string showEffectKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(BoosterSchema.FieldshowEffect), typeof(string)); }
		}

		public Effect showEffectVal
		{
			// Same key-to-row resolution as the thumbnails, but against EffectTable.
			get { return showEffectKeyVal != null ? m_gameDB.EffectTable.GetByKey(showEffectKeyVal) : null; }
		}

		public float showLifetimeVal
		{
			get { return (float)Convert.ChangeType(GetValue(BoosterSchema.FieldshowLifetime), typeof(float)); }
		}

		public string thumbnailKeyVal
		{
			get { return (string)Convert.ChangeType(GetValue(BoosterSchema.Fieldthumbnail), typeof(string)); }
		}

		public Thumbnail thumbnailVal
		{
			get { return thumbnailKeyVal != null ? m_gameDB.ThumbnailTable.GetByKey(thumbnailKeyVal) : null; }
		}

		public Priravex.QUASALOR.BoosterType typeVal
		{
			// Unboxed by a direct cast, so the stored value is not converted the way the scalar
			// fields are.
			get { return (Priravex.QUASALOR.BoosterType)GetValue(BoosterSchema.Fieldtype); }
		}

    }
}
