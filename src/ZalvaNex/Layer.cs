/*
 * Holds layer rows and the configuration rows they point to. A Layer row stores numbers, flags, a
 * resource path, a type value and the keys of five config rows; each key has a KeyVal property for
 * the raw string and a Val property that resolves it through the matching GameDB table on every
 * access. LayerAnimationCondig, LayerCell, LayerEffectConfig and LayerMovesCountDown are smaller
 * row types with their own schema classes, and LayerEffectConfig in turn resolves two Effect keys.
 * Each table class shown has the same shape: a GetByKey that indexes m_data directly, a
 * TryGetByKey that checks presence first, a GetRows that copies the map, and a constructor that
 * declares the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GameDBLibrary;
using Priravex.QUASALOR;

namespace ZalvaNex
{
    public class Layer : RowBase
    {
        /// <summary>
        /// Set once in the constructor; the Val properties use it to reach the animation, damage,
        /// effect, match and sound config tables.
        /// </summary>
        private GameDB m_gameDB;

        /// <summary>
        /// animationConfig, damageConfig, effectConfig, matchConfig and soundConfig each come as a
        /// pair: the KeyVal property converts the stored key to a string, and the Val property just
        /// after it looks that key up.
        /// </summary>
        public string animationConfigKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerSchema.FieldanimationConfig), typeof (string)); } }

        /// <summary>
        /// Returns null when no key is stored; a key that is not in LayerAnimationCondigTable goes
        /// to GetByKey, which indexes without checking.
        /// </summary>
        public LayerAnimationCondig animationConfigVal { get { return animationConfigKeyVal == null ? null : m_gameDB.LayerAnimationCondigTable.GetByKey (animationConfigKeyVal); } }

        public string damageConfigKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerSchema.FielddamageConfig), typeof (string)); } }

        /// <summary>
        /// Resolved from TileDamageConfigTable with the same null-key rule as the other Val
        /// properties.
        /// </summary>
        public TileDamageConfig damageConfigVal { get { return damageConfigKeyVal == null ? null : m_gameDB.TileDamageConfigTable.GetByKey (damageConfigKeyVal); } }

        /// <summary>
        /// A null value makes Convert.ChangeType throw InvalidCastException, so every row read
        /// through this property needs the field set.
        /// </summary>
        public float delayToDestroyVal { get { return (float)Convert.ChangeType (GetValue (LayerSchema.FielddelayToDestroy), typeof (float)); } }

        public string effectConfigKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerSchema.FieldeffectConfig), typeof (string)); } }

        /// <summary>
        /// Gives access to the row's show and destroy Effect entries through LayerEffectConfig.
        /// </summary>
        public LayerEffectConfig effectConfigVal { get { return effectConfigKeyVal == null ? null : m_gameDB.LayerEffectConfigTable.GetByKey (effectConfigKeyVal); } }

        /// <summary>
        /// The int conversion rounds a stored floating value to the nearest integer with ties going
        /// to the even number, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public int healthVal { get { return (int)Convert.ChangeType (GetValue (LayerSchema.Fieldhealth), typeof (int)); } }

        /// <summary>
        /// Convert.ChangeType to bool accepts a stored bool, a number where any nonzero value is
        /// true, or a string such as "True" or "false"; null throws InvalidCastException.
        /// </summary>
        public bool hideShadowVal { get { return (bool)Convert.ChangeType (GetValue (LayerSchema.FieldhideShadow), typeof (bool)); } }

        /// <summary>
        /// Follows the same bool conversion rules as hideShadowVal.
        /// </summary>
        public bool isMultipleVal { get { return (bool)Convert.ChangeType (GetValue (LayerSchema.FieldisMultiple), typeof (bool)); } }

        public string matchConfigKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerSchema.FieldmatchConfig), typeof (string)); } }

        /// <summary>
        /// Resolved from TileMatchConfigTable with the same null-key rule.
        /// </summary>
        public TileMatchConfig matchConfigVal { get { return matchConfigKeyVal == null ? null : m_gameDB.TileMatchConfigTable.GetByKey (matchConfigKeyVal); } }

        public string resourcePathVal { get { return (string)Convert.ChangeType (GetValue (LayerSchema.FieldresourcePath), typeof (string)); } }

        /// <summary>
        /// A stored integer such as 10 converts to 10f; null throws InvalidCastException.
        /// </summary>
        public float scoreVal { get { return (float)Convert.ChangeType (GetValue (LayerSchema.Fieldscore), typeof (float)); } }

        public string soundConfigKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerSchema.FieldsoundConfig), typeof (string)); } }

        /// <summary>
        /// Resolved from LayerSoundConfigTable with the same null-key rule.
        /// </summary>
        public LayerSoundConfig soundConfigVal { get { return soundConfigKeyVal == null ? null : m_gameDB.LayerSoundConfigTable.GetByKey (soundConfigKeyVal); } }

        /// <summary>
        /// Unlike the other properties this is a direct unboxing cast with no Convert.ChangeType
        /// step, so the stored object must already be a boxed LayerType; a stored string throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public Priravex.QUASALOR.LayerType typeVal { get { return (Priravex.QUASALOR.LayerType)GetValue (LayerSchema.Fieldtype); } }

        public Layer (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    /// <summary>
    /// Holds the in and out trigger names, both read as plain strings with no further lookups.
    /// </summary>
    public class LayerAnimationCondig : RowBase
    {
        private GameDB m_gameDB;

        /// <summary>
        /// Null stays null through Convert.ChangeType, and a non-string IConvertible value becomes
        /// its string form.
        /// </summary>
        public string inTriggerVal { get { return (string)Convert.ChangeType (GetValue (LayerAnimationCondigSchema.FieldinTrigger), typeof (string)); } }

        public string outTriggerVal { get { return (string)Convert.ChangeType (GetValue (LayerAnimationCondigSchema.FieldoutTrigger), typeof (string)); } }

        public LayerAnimationCondig (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class LayerAnimationCondigSchema
    {
        public static string TableName = "LayerAnimationCondig";

        public static string FieldinTrigger = "inTrigger";

        public static string FieldoutTrigger = "outTrigger";

        /// <summary>
        /// The only row key declared for this table.
        /// </summary>
        public static string KeyDefaultAC = "DefaultAC";
    }
    public class LayerAnimationCondigTable : TableBase
    {
        public LayerAnimationCondig GetByKey (string key) {
            // Strict lookup with no presence check; a row of another type comes back as null.
            return m_data [key] as LayerAnimationCondig;
        }

        public bool TryGetByKey(string key, out LayerAnimationCondig row) {
            row = null;
            // Checks presence first, so an unknown key returns false and leaves row null.
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as LayerAnimationCondig;
                return !(row == null);
            }

            return false;
        }

        public Dictionary<string, LayerAnimationCondig> GetRows () {
            // Returns a fresh copy of the map; the hard cast throws InvalidCastException if any
            // stored row is not a LayerAnimationCondig.
            return m_data.ToDictionary (entry => entry.Key, entry => (LayerAnimationCondig) entry.Value);
        }

        public LayerAnimationCondigTable (Func<string, RowBase> rowFactory) : base (LayerAnimationCondigSchema.TableName, KeyType.KEY_NONE, null, rowFactory) {
            // Both triggers are registered as single string fields with no referenced table.
            m_fields = new Dictionary<string, FieldBase> {
                { LayerAnimationCondigSchema.FieldinTrigger, new FieldBase (LayerAnimationCondigSchema.FieldinTrigger, FieldType.FIELD_STRING, false, null) },
                { LayerAnimationCondigSchema.FieldoutTrigger, new FieldBase (LayerAnimationCondigSchema.FieldoutTrigger, FieldType.FIELD_STRING, false, null) },
            };
        }
    }
    /// <summary>
    /// Has no fields of its own, so its rows differ only by key.
    /// </summary>
    public class LayerCell : RowBase
    {
        private GameDB m_gameDB;

        public LayerCell (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class LayerCellSchema
    {
        public static string TableName = "LayerCell";

        /// <summary>
        /// Row keys for this table: HiddenLayer and HookLayer.
        /// </summary>
        public static string KeyHiddenLayer = "HiddenLayer";

        public static string KeyHookLayer = "HookLayer";
    }
    public class LayerCellTable : TableBase
    {
        public LayerCell GetByKey (string key) {
            // Strict lookup with no presence check; a row of another type comes back as null.
            return m_data [key] as LayerCell;
        }

        public bool TryGetByKey(string key, out LayerCell row) {
            row = null;
            // Checks presence first, so an unknown key returns false and leaves row null.
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as LayerCell;
                return !(row == null);
            }

            return false;
        }

        public Dictionary<string, LayerCell> GetRows () {
            // The hard cast throws InvalidCastException if any stored row is not a LayerCell.
            return m_data.ToDictionary (entry => entry.Key, entry => (LayerCell) entry.Value);
        }

        /// <summary>
        /// Unlike the other tables here, it is built with KEY_FOREIGN and the table name "Layer"
        /// instead of KEY_NONE and null, and it declares no fields at all.
        /// </summary>
        public LayerCellTable (Func<string, RowBase> rowFactory) : base (LayerCellSchema.TableName, KeyType.KEY_FOREIGN, "Layer", rowFactory) {
            m_fields = new Dictionary<string, FieldBase> {
            };
        }
    }
    /// <summary>
    /// Points a layer at two Effect rows, one for showing and one for destroying.
    /// </summary>
    public class LayerEffectConfig : RowBase
    {
        private GameDB m_gameDB;

        public string destroyEffectKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerEffectConfigSchema.FielddestroyEffect), typeof (string)); } }

        /// <summary>
        /// Both this and showEffectVal resolve against the same EffectTable, so one Effect row can
        /// serve both roles; a null key gives null.
        /// </summary>
        public Effect destroyEffectVal { get { return destroyEffectKeyVal == null ? null : m_gameDB.EffectTable.GetByKey (destroyEffectKeyVal); } }

        public string showEffectKeyVal { get { return (string)Convert.ChangeType (GetValue (LayerEffectConfigSchema.FieldshowEffect), typeof (string)); } }

        public Effect showEffectVal { get { return showEffectKeyVal == null ? null : m_gameDB.EffectTable.GetByKey (showEffectKeyVal); } }

        public LayerEffectConfig (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class LayerEffectConfigSchema
    {
        public static string TableName = "LayerEffectConfig";

        public static string FielddestroyEffect = "destroyEffect";

        public static string FieldshowEffect = "showEffect";

        /// <summary>
        /// Row keys for this table, one per named layer kind.
        /// </summary>
        public static string KeyBlockerLayerEC = "BlockerLayerEC";

        public static string KeyHiddenLayerEC = "HiddenLayerEC";

        public static string KeyHookLayerEC = "HookLayerEC";

        public static string KeyMovesCountDownLayerEC = "MovesCountDownLayerEC";
    }
    public class LayerEffectConfigTable : TableBase
    {
        public LayerEffectConfig GetByKey (string key) {
            // Strict lookup with no presence check; a row of another type comes back as null.
            return m_data [key] as LayerEffectConfig;
        }

        public bool TryGetByKey(string key, out LayerEffectConfig row) {
            row = null;
            // Checks presence first, so an unknown key returns false and leaves row null.
            if (m_data.ContainsKey(key)) {
                row = m_data[key] as LayerEffectConfig;
                return !(row == null);
            }

            return false;
        }

        public Dictionary<string, LayerEffectConfig> GetRows () {
            // The hard cast throws InvalidCastException if any stored row is not a
            // LayerEffectConfig.
            return m_data.ToDictionary (entry => entry.Key, entry => (LayerEffectConfig) entry.Value);
        }

        public LayerEffectConfigTable (Func<string, RowBase> rowFactory) : base (LayerEffectConfigSchema.TableName, KeyType.KEY_NONE, null, rowFactory) {
            // Both fields are declared as single row keys into the Effect table, which matches the
            // two resolving properties.
            m_fields = new Dictionary<string, FieldBase> {
                { LayerEffectConfigSchema.FielddestroyEffect, new FieldBase (LayerEffectConfigSchema.FielddestroyEffect, FieldType.FIELD_ROW_KEY, false, "Effect") },
                { LayerEffectConfigSchema.FieldshowEffect, new FieldBase (LayerEffectConfigSchema.FieldshowEffect, FieldType.FIELD_ROW_KEY, false, "Effect") },
            };
        }
    }
    /// <summary>
    /// Holds a single integer amount, read through the amount field in LayerMovesCountDownSchema.
    /// </summary>
    public class LayerMovesCountDown : RowBase
    {
        private GameDB m_gameDB;

        /// <summary>
        /// Uses the same int conversion as Layer.healthVal, so a stored 2.5 gives 2 and a null
        /// value throws InvalidCastException.
        /// </summary>
        public int amountVal { get { return (int)Convert.ChangeType (GetValue (LayerMovesCountDownSchema.Fieldamount), typeof (int)); } }

        public LayerMovesCountDown (string key, GameDB gameDB) : base (key)
        {
            m_gameDB = gameDB;
        }
    }
    public static class LayerMovesCountDownSchema
    {
        public static string TableName = "LayerMovesCountDown";

        public static string Fieldamount = "amount";

        /// <summary>
        /// The only row key declared for this schema.
        /// </summary>
        public static string KeyMovesCountDownLayer = "MovesCountDownLayer";
    }
}
