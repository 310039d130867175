/*
 * Defines the PlayerState row and table, whose nine fields are all scalars: counters and
 * timestamps stored as numberType, and flags stored as boolType. Each row property reads its field
 * with GetValue and converts it with Convert.ChangeType on every access. Nothing is cached, so a
 * changed stored value shows up on the next read. No field names another table, so these
 * properties never use the GameDB passed to the row constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerStateSchema {
    public static string TableName = "PlayerState";

    public static string FieldextraLives = "extraLives";
    public static string FieldhasInfiniteLives = "hasInfiniteLives";
    public static string FieldinfiniteLifesTimeStap = "infiniteLifesTimeStap";
    public static string FieldlastCompleteMissionTimestamo = "lastCompleteMissionTimestamo";
    public static string FieldlastLostLiveTimeStamp = "lastLostLiveTimeStamp";
    public static string Fieldlives = "lives";
    public static string FieldmaxLives = "maxLives";
    public static string FieldrateAppCancelled = "rateAppCancelled";
    public static string FieldtimeBetweenLives = "timeBetweenLives";

    public static string KeyPlayerLocal = "PlayerLocal";
}

public class PlayerState : RowBase {
    GameDB m_gameDB;

    public PlayerState(string key, GameDB gameDB) : base(key) {
        m_gameDB = gameDB;
    }

    public int extraLivesVal {
        // Convert rounds a stored double to the nearest integer, with ties going to even: 2.5
        // gives 2 and 3.5 gives 4. Values outside Int32 range throw OverflowException.
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.FieldextraLives), typeof(int)); }
    }

    public bool hasInfiniteLivesVal {
        // A null stored flag throws InvalidCastException. A stored string must read "True" or
        // "False", in any case, or Convert throws FormatException.
        get { return (bool)Convert.ChangeType(GetValue(PlayerStateSchema.FieldhasInfiniteLives), typeof(bool)); }
    }

    public int infiniteLifesTimeStapVal {
        // Timestamp fields are converted to int like the counters, so they share the Int32 range
        // limit and the rounding of non-integral values.
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.FieldinfiniteLifesTimeStap), typeof(int)); }
    }

    public int lastCompleteMissionTimestamoVal {
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.FieldlastCompleteMissionTimestamo), typeof(int)); }
    }

    public int lastLostLiveTimeStampVal {
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.FieldlastLostLiveTimeStamp), typeof(int)); }
    }

    public int livesVal {
        // lives and maxLives are read independently. Nothing here keeps lives within maxLives.
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.Fieldlives), typeof(int)); }
    }

    public int maxLivesVal {
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.FieldmaxLives), typeof(int)); }
    }

    public bool rateAppCancelledVal {
        get { return (bool)Convert.ChangeType(GetValue(PlayerStateSchema.FieldrateAppCancelled), typeof(bool)); }
    }

    public int timeBetweenLivesVal {
        get { return (int)Convert.ChangeType(GetValue(PlayerStateSchema.FieldtimeBetweenLives), typeof(int)); }
    }
}


public class PlayerStateTable : TableBase {
    public PlayerStateTable(Func<string, RowBase> rowFactory) : base(PlayerStateSchema.TableName, KeyType.fixedType, "Player", rowFactory) {
        // Every field is registered with false as its third argument and no target table, matching
        // the scalar conversions in the row.
        m_fields = new Dictionary<string, FieldBase> {
                {PlayerStateSchema.FieldextraLives, new FieldBase(PlayerStateSchema.FieldextraLives, FieldType.numberType, false, null)},
                {PlayerStateSchema.FieldhasInfiniteLives, new FieldBase(PlayerStateSchema.FieldhasInfiniteLives, FieldType.boolType, false, null)},
                {PlayerStateSchema.FieldinfiniteLifesTimeStap, new FieldBase(PlayerStateSchema.FieldinfiniteLifesTimeStap, FieldType.numberType, false, null)},
                {PlayerStateSchema.FieldlastCompleteMissionTimestamo, new FieldBase(PlayerStateSchema.FieldlastCompleteMissionTimestamo, FieldType.numberType, false, null)},
                {PlayerStateSchema.FieldlastLostLiveTimeStamp, new FieldBase(PlayerStateSchema.FieldlastLostLiveTimeStamp, FieldType.numberType, false, null)},
                {PlayerStateSchema.Fieldlives, new FieldBase(PlayerStateSchema.Fieldlives, FieldType.numberType, false, null)},
                {PlayerStateSchema.FieldmaxLives, new FieldBase(PlayerStateSchema.FieldmaxLives, FieldType.numberType, false, null)},
                {PlayerStateSchema.FieldrateAppCancelled, new FieldBase(PlayerStateSchema.FieldrateAppCancelled, FieldType.boolType, false, null)},
                {PlayerStateSchema.FieldtimeBetweenLives, new FieldBase(PlayerStateSchema.FieldtimeBetweenLives, FieldType.numberType, false, null)},
        };
    }

    /// <summary>
    /// Indexes m_data without a ContainsKey check, unlike TryGetByKey. The as cast gives null for a
    /// row of another type.
    /// </summary>
    public PlayerState GetByKey(string key) {
        return m_data[key] as PlayerState;
    }

    /// <summary>
    /// row stays null and the result is false when the key is missing or its row is not a
    /// PlayerState.
    /// </summary>
    public bool TryGetByKey(string key, out PlayerState row) {
        row = null;
        if (m_data.ContainsKey(key)) {
            row = m_data[key] as PlayerState;
            return row != null;
        }

        return false;
    }

    /// <summary>
    /// Builds a new dictionary per call. The hard cast throws InvalidCastException on any non-null
    /// row of another type, where GetByKey would give null.
    /// </summary>
    public Dictionary<string, PlayerState> GetRows() {
        return m_data.ToDictionary(entry => entry.Key, entry => (PlayerState)entry.Value);
    }
}
}
