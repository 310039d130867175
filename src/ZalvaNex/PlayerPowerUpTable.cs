/*
 * Declares the PlayerPowerUp table. The schema class holds the table name, the field names and the
 * row keys as strings. The table class registers each field's storage type and referenced table in
 * m_fields, then offers typed lookups over the rows held in m_data. Unlike the other Player tables
 * in this namespace, it passes KeyType.userType with no parent table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerPowerUpSchema {
    public static string TableName = "PlayerPowerUp";

    public static string Fieldamount = "amount";
    public static string Fieldlocked = "locked";
    public static string FieldplayerId = "playerId";
    public static string FieldpowerUpId = "powerUpId";

    /// <summary>
    /// These key strings can be passed to GetByKey or TryGetByKey on the table.
    /// </summary>
    public static string KeyPlayerLocal_PowerUpDestroyLine = "PlayerLocal_PowerUpDestroyLine";
    public static string KeyPlayerLocal_PowerUpDestroyVertical = "PlayerLocal_PowerUpDestroyVertical";
    public static string KeyPlayerLocal_PowerUpExplosive = "PlayerLocal_PowerUpExplosive";
}


public class PlayerPowerUpTable : TableBase {
    public PlayerPowerUpTable(Func<string, RowBase> rowFactory) : base(PlayerPowerUpSchema.TableName, KeyType.userType, null, rowFactory) {
        m_fields = new Dictionary<string, FieldBase> {
                {PlayerPowerUpSchema.Fieldamount, new FieldBase(PlayerPowerUpSchema.Fieldamount, FieldType.numberType, false, null)},
                {PlayerPowerUpSchema.Fieldlocked, new FieldBase(PlayerPowerUpSchema.Fieldlocked, FieldType.boolType, false, null)},
                {PlayerPowerUpSchema.FieldplayerId, new FieldBase(PlayerPowerUpSchema.FieldplayerId, FieldType.userType, false, "Player")},
                {PlayerPowerUpSchema.FieldpowerUpId, new FieldBase(PlayerPowerUpSchema.FieldpowerUpId, FieldType.userType, false, "PowerUp")},
        };
    }

    /// <summary>
    /// Indexes m_data without checking ContainsKey first. A stored row of another type comes back
    /// as null through the as cast.
    /// </summary>
    public PlayerPowerUp GetByKey(string key) {
        return m_data[key] as PlayerPowerUp;
    }

    /// <summary>
    /// Returns false, with row left null, in two cases: the key is absent, or the stored row is not
    /// a PlayerPowerUp.
    /// </summary>
    public bool TryGetByKey(string key, out PlayerPowerUp row) {
        row = null;
        if (m_data.ContainsKey(key)) {
            row = m_data[key] as PlayerPowerUp;
            return row != null;
        }

        return false;
    }

    /// <summary>
    /// Builds a new dictionary on each call. The hard cast throws InvalidCastException if any
    /// stored row is of another non-null type.
    /// </summary>
    public Dictionary<string, PlayerPowerUp> GetRows() {
        return m_data.ToDictionary(entry => entry.Key, entry => (PlayerPowerUp)entry.Value);
    }
}
}
