/*
 * Defines the PlayerProgression row and table. The table constructor maps each schema field name
 * to a FieldBase with its storage type, and two fields also name another table, PlayerLevel and
 * Tier. The row's properties read raw values with GetValue and convert them with
 * Convert.ChangeType on every access. The two reference properties then look the stored key up in
 * the matching table on the GameDB passed to the constructor, so that GameDB must already hold
 * those tables when they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerProgressionSchema {
    public static string TableName = "PlayerProgression";

    public static string FieldcurrentLevelId = "currentLevelId";
    public static string FieldcurrentMapId = "currentMapId";
    public static string FieldcurrentMission = "currentMission";
    public static string Fieldexperience = "experience";
    public static string Fieldhandicap = "handicap";
    public static string FieldlastCompleteLevel = "lastCompleteLevel";
    public static string Fieldtier = "tier";

    public static string KeyPlayerLocal = "PlayerLocal";
}

public class PlayerProgression : RowBase {
    /// <summary>
    /// Shared database, read only to resolve the lastCompleteLevel and tier keys into rows.
    /// </summary>
    GameDB m_gameDB;

    public PlayerProgression(string key, GameDB gameDB) : base(key) {
        m_gameDB = gameDB;
    }

    public string currentLevelIdVal {
        // For a string target, Convert.ChangeType passes a null stored value through as null and
        // turns any other convertible value into its string form.
        get { return (string)Convert.ChangeType(GetValue(PlayerProgressionSchema.FieldcurrentLevelId), typeof(string)); }
    }

    public string currentMapIdVal {
        get { return (string)Convert.ChangeType(GetValue(PlayerProgressionSchema.FieldcurrentMapId), typeof(string)); }
    }

    public string currentMissionVal {
        get { return (string)Convert.ChangeType(GetValue(PlayerProgressionSchema.FieldcurrentMission), typeof(string)); }
    }

    /// <summary>
    /// The field is registered as floatType. A stored double is narrowed to float here, so digits
    /// beyond float precision are lost.
    /// </summary>
    public float experienceVal {
        get { return (float)Convert.ChangeType(GetValue(PlayerProgressionSchema.Fieldexperience), typeof(float)); }
    }

    /// <summary>
    /// A value outside Int32 range throws OverflowException. A null value throws
    /// InvalidCastException, since int is a value type.
    /// </summary>
    public int handicapVal {
        get { return (int)Convert.ChangeType(GetValue(PlayerProgressionSchema.Fieldhandicap), typeof(int)); }
    }

    public string lastCompleteLevelKeyVal {
        get { return (string)Convert.ChangeType(GetValue(PlayerProgressionSchema.FieldlastCompleteLevel), typeof(string)); }
    }

    public PlayerLevel lastCompleteLevelVal {
        get {
            // A null key short-circuits to null without touching PlayerLevelTable. Any other key
            // goes through that table's GetByKey.
            return lastCompleteLevelKeyVal != null ? m_gameDB.PlayerLevelTable.GetByKey(lastCompleteLevelKeyVal) : null;
        }
    }

    public string tierKeyVal {
        get { return (string)Convert.ChangeType(GetValue(PlayerProgressionSchema.Fieldtier), typeof(string)); }
    }

    public Tier tierVal {
        get {
            // Same pattern as lastCompleteLevelVal: a null tier key gives null, and any other key
            // is looked up in TierTable.
            return tierKeyVal != null ? m_gameDB.TierTable.GetByKey(tierKeyVal) : null;
        }
    }
}


public class PlayerProgressionTable : TableBase {
    /// <summary>
    /// Passes KeyType.fixedType with "Player", as do the other Player tables in this namespace
    /// except PlayerPowerUp.
    /// </summary>
    public PlayerProgressionTable(Func<string, RowBase> rowFactory) : base(PlayerProgressionSchema.TableName, KeyType.fixedType, "Player", rowFactory) {
        m_fields = new Dictionary<string, FieldBase> {
                {PlayerProgressionSchema.FieldcurrentLevelId, new FieldBase(PlayerProgressionSchema.FieldcurrentLevelId, FieldType.stringType, false, null)},
                {PlayerProgressionSchema.FieldcurrentMapId, new FieldBase(PlayerProgressionSchema.FieldcurrentMapId, FieldType.stringType, false, null)},
                {PlayerProgressionSchema.FieldcurrentMission, new FieldBase(PlayerProgressionSchema.FieldcurrentMission, FieldType.stringType, false, null)},
                {PlayerProgressionSchema.Fieldexperience, new FieldBase(PlayerProgressionSchema.Fieldexperience, FieldType.floatType, false, null)},
                {PlayerProgressionSchema.Fieldhandicap, new FieldBase(PlayerProgressionSchema.Fieldhandicap, FieldType.numberType, false, null)},
                {PlayerProgressionSchema.FieldlastCompleteLevel, new FieldBase(PlayerProgressionSchema.FieldlastCompleteLevel, FieldType.userType, false, "PlayerLevel")},
                {PlayerProgressionSchema.Fieldtier, new FieldBase(PlayerProgressionSchema.Fieldtier, FieldType.userType, false, "Tier")},
        };
    }

    public PlayerProgression GetByKey(string key) {
        return m_data[key] as PlayerProgression;
    }

    /// <summary>
    /// Gives false with row null when the key is missing or the stored row is not a
    /// PlayerProgression.
    /// </summary>
    public bool TryGetByKey(string key, out PlayerProgression row) {
        row = null;
        if (m_data.ContainsKey(key)) {
            row = m_data[key] as PlayerProgression;
            return row != null;
        }

        return false;
    }

    public Dictionary<string, PlayerProgression> GetRows() {
        // The hard cast throws InvalidCastException on any non-null row of another type, where
        // GetByKey would give null.
        return m_data.ToDictionary(entry => entry.Key, entry => (PlayerProgression)entry.Value);
    }
}
}
