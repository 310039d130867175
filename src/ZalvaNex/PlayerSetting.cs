/*
 * Defines the PlayerSetting row and table with three scalar fields: a language string and two bool
 * flags. The table constructor registers their storage types. The row properties convert each
 * stored value through Convert.ChangeType on every read, and none of them consults the GameDB
 * passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerSettingSchema {
    public static string TableName = "PlayerSetting";

    public static string Fieldlanguage = "language";
    public static string FieldmusicEnabled = "musicEnabled";
    public static string FieldsoundEnabled = "soundEnabled";

    public static string KeyPlayerLocal = "PlayerLocal";
}

public class PlayerSetting : RowBase {
    GameDB m_gameDB;

    public PlayerSetting(string key, GameDB gameDB) : base(key) {
        m_gameDB = gameDB;
    }

    public string languageVal {
        // A null stored language is returned as null rather than throwing.
        get { return (string)Convert.ChangeType(GetValue(PlayerSettingSchema.Fieldlanguage), typeof(string)); }
    }

    public bool musicEnabledVal {
        // A null stored value throws InvalidCastException because bool is a value type. A stored
        // number converts as nonzero-is-true, so 0 gives false and 1 gives true.
        get { return (bool)Convert.ChangeType(GetValue(PlayerSettingSchema.FieldmusicEnabled), typeof(bool)); }
    }

    public bool soundEnabledVal {
        get { return (bool)Convert.ChangeType(GetValue(PlayerSettingSchema.FieldsoundEnabled), typeof(bool)); }
    }
}


public class PlayerSettingTable : TableBase {
    public PlayerSettingTable(Func<string, RowBase> rowFactory) : base(PlayerSettingSchema.TableName, KeyType.fixedType, "Player", rowFactory) {
        m_fields = new Dictionary<string, FieldBase> {
                {PlayerSettingSchema.Fieldlanguage, new FieldBase(PlayerSettingSchema.Fieldlanguage, FieldType.stringType, false, null)},
                {PlayerSettingSchema.FieldmusicEnabled, new FieldBase(PlayerSettingSchema.FieldmusicEnabled, FieldType.boolType, false, null)},
                {PlayerSettingSchema.FieldsoundEnabled, new FieldBase(PlayerSettingSchema.FieldsoundEnabled, FieldType.boolType, false, null)},
        };
    }

    /// <summary>
    /// No ContainsKey check here, unlike TryGetByKey. A stored row of another type gives null.
    /// </summary>
    public PlayerSetting GetByKey(string key) {
        return m_data[key] as PlayerSetting;
    }

    /// <summary>
    /// Returns false with row null for a missing key or a stored row that is not a PlayerSetting.
    /// </summary>
    public bool TryGetByKey(string key, out PlayerSetting row) {
        row = null;
        if (m_data.ContainsKey(key)) {
            row = m_data[key] as PlayerSetting;
            return row != null;
        }

        return false;
    }

    public Dictionary<string, PlayerSetting> GetRows() {
        // Builds a new dictionary per call. Its hard cast throws on any non-null row of another
        // type.
        return m_data.ToDictionary(entry => entry.Key, entry => (PlayerSetting)entry.Value);
    }
}
}
