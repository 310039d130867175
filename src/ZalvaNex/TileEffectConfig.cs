/*
 * Gives typed access to one TileEffectConfig row whose nine columns each hold an Effect key. Each
 * column has two getters. The KeyVal getter reads the raw value via GetValue and converts it to
 * string. The other getter hands that string to the EffectTable of the GameDB given at
 * construction. A null key skips the lookup and yields null, and every read converts and resolves
 * afresh without caching.
 */
using System;
namespace ZalvaNex {
    public class TileEffectConfig : GameDBLibrary.RowBase {
        GameDB m_gameDB;

        public TileEffectConfig(string key, GameDB gameDB) : base(key) {
            m_gameDB = gameDB;
        }

        public string attachEffectIdKeyVal {
            // Convert.ChangeType returns null for a null value when the target is string, which
            // lets the paired getter test for null; a non-string value such as a number is turned
            // into its text.
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FieldattachEffectId), typeof(string)); }
        }

        public Effect attachEffectIdVal {
            // Reads attachEffectIdKeyVal twice, once for the null test and once for the lookup, so
            // the raw value is fetched and converted two times per read; the other eight getters
            // do the same.
            get { return attachEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(attachEffectIdKeyVal); }
        }

        public string collectEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FieldcollectEffectId), typeof(string)); }
        }

        public Effect collectEffectIdVal {
            get { return collectEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(collectEffectIdKeyVal); }
        }

        public string damageEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FielddamageEffectId), typeof(string)); }
        }

        public Effect damageEffectIdVal {
            get { return damageEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(damageEffectIdKeyVal); }
        }

        public string destroyEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FielddestroyEffectId), typeof(string)); }
        }

        public Effect destroyEffectIdVal {
            get { return destroyEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(destroyEffectIdKeyVal); }
        }

        public string detachEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FielddetachEffectId), typeof(string)); }
        }

        public Effect detachEffectIdVal {
            get { return detachEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(detachEffectIdKeyVal); }
        }

        public string lateralCollisionKeyVal {
            // Named without the EffectId suffix but handled like the other eight columns: an
            // Effect key resolved through EffectTable.
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FieldlateralCollision), typeof(string)); }
        }

        public Effect lateralCollisionVal {
            get { return lateralCollisionKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(lateralCollisionKeyVal); }
        }

        public string matchedEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FieldmatchedEffectId), typeof(string)); }
        }

        public Effect matchedEffectIdVal {
            get { return matchedEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(matchedEffectIdKeyVal); }
        }

        public string nearbyMatchedEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FieldnearbyMatchedEffectId), typeof(string)); }
        }

        public Effect nearbyMatchedEffectIdVal {
            get { return nearbyMatchedEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(nearbyMatchedEffectIdKeyVal); }
        }

        public string scoreEffectIdKeyVal {
            get { return (string) Convert.ChangeType(GetValue(TileEffectConfigSchema.FieldscoreEffectId), typeof(string)); }
        }

        public Effect scoreEffectIdVal {
            get { return scoreEffectIdKeyVal == null ? null : m_gameDB.EffectTable.GetByKey(scoreEffectIdKeyVal); }
        }
    }
}
