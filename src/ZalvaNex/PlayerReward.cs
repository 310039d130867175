/*
 * Defines the PlayerReward row and table: one bool field and two list fields whose entries are
 * keys into the ProductReward table. Each list field has a key property, which converts the stored
 * List<object> to strings. It also has a resolved property, which looks each key up in
 * ProductRewardTable on the GameDB given to the constructor. The table constructor registers the
 * same three fields, marking both lists with true and naming ProductReward as their target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

namespace ZalvaNex {
public static class PlayerRewardSchema {
    public static string TableName = "PlayerReward";

    public static string FieldfacebookRewarded = "facebookRewarded";
    public static string FieldlevelRewards = "levelRewards";
    public static string FieldmissionRewards = "missionRewards";

    public static string KeyPlayerLocal = "PlayerLocal";
}

public class PlayerReward : RowBase {
    GameDB m_gameDB;

    public PlayerReward(string key, GameDB gameDB) : base(key) {
        m_gameDB = gameDB;
    }

    public bool facebookRewardedVal {
        // Convert parses a stored string such as "True" or "false" case-insensitively and throws
        // FormatException for other text. A nonzero number gives true, and null throws
        // InvalidCastException.
        get { return (bool)Convert.ChangeType(GetValue(PlayerRewardSchema.FieldfacebookRewarded), typeof(bool)); }
    }

    public List<string> levelRewardsKeyVal {
        get {
            // Throws ArgumentNullException from Select if the stored value is missing or not a
            // List<object>. Each call returns a fresh list.
            return (GetValue(PlayerRewardSchema.FieldlevelRewards) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList();
        }
    }

    public List<ProductReward> levelRewardsVal {
        get {
            // Keeps one entry per key, in order. Null keys give null entries rather than being
            // dropped.
            return levelRewardsKeyVal.Select(key =>
                key != null ? m_gameDB.ProductRewardTable.GetByKey(key) : null).ToList();
        }
    }

    public List<string> missionRewardsKeyVal {
        get {
            return (GetValue(PlayerRewardSchema.FieldmissionRewards) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList();
        }
    }

    public List<ProductReward> missionRewardsVal {
        get {
            // Resolves the missionRewards keys the same way levelRewardsVal resolves its keys.
            return missionRewardsKeyVal.Select(key =>
                key != null ? m_gameDB.ProductRewardTable.GetByKey(key) : null).ToList();
        }
    }
}


public class PlayerRewardTable : TableBase {
    public PlayerRewardTable(Func<string, RowBase> rowFactory) : base(PlayerRewardSchema.TableName, KeyType.fixedType, "Player", rowFactory) {
        m_fields = new Dictionary<string, FieldBase> {
                {PlayerRewardSchema.FieldfacebookRewarded, new FieldBase(PlayerRewardSchema.FieldfacebookRewarded, FieldType.boolType, false, null)},
                {PlayerRewardSchema.FieldlevelRewards, new FieldBase(PlayerRewardSchema.FieldlevelRewards, FieldType.userType, true, "ProductReward")},
                {PlayerRewardSchema.FieldmissionRewards, new FieldBase(PlayerRewardSchema.FieldmissionRewards, FieldType.userType, true, "ProductReward")},
        };
    }

    public PlayerReward GetByKey(string key) {
        return m_data[key] as PlayerReward;
    }

    /// <summary>
    /// False means either no row under the key or a row that is not a PlayerReward. row is null in
    /// both cases.
    /// </summary>
    public bool TryGetByKey(string key, out PlayerReward row) {
        row = null;
        if (m_data.ContainsKey(key)) {
            row = m_data[key] as PlayerReward;
            return row != null;
        }

        return false;
    }

    public Dictionary<string, PlayerReward> GetRows() {
        return m_data.ToDictionary(entry => entry.Key, entry => (PlayerReward)entry.Value);
    }
}
}
