/*
 * Typed wrappers over a generic row-and-table store, covering special-offer tiers and stage
 * assets. Each ...Table subclass of TableBase declares its fields in m_fields and offers typed
 * lookups over the base's m_data. Each RowBase subclass exposes getters that read a field through
 * GetValue, and the static ...Schema classes hold the field and key strings that tie the two
 * together. A getter ending in KeyVal returns the raw string stored in a foreign-key field, and
 * the matching Val getter resolves that string against the right table on the GameDB handed to the
 * row's constructor. Nothing is cached: every getter reads the stored value again, and every
 * foreign lookup runs on each access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;
namespace ZalvaNex
{
  /// <summary>
  /// Table of special-offer tiers; all three of its fields are foreign keys, and rows come back as
  /// SpecialOfferTier through the typed lookups below.
  /// </summary>
  public class SpecialOfferTierTable : TableBase
  {
    /// <summary>
    /// Passes the table name, natural keys, no parent table and the row factory to TableBase
    /// unchanged; only the field map is built here.
    /// </summary>
    public SpecialOfferTierTable(Func<string, RowBase> rowFactory) : base(SpecialOfferTierSchema.TableName, KeyType.Natural, null, rowFactory)
    {
      // Each entry is keyed by the same schema constant that is also the field's name, so one
      // string names both the map entry and the field. The fourth argument names the table a
      // foreign key points to, and it is null for string fields elsewhere in this file.
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          SpecialOfferTierSchema.Fieldbanner,
          new FieldBase(SpecialOfferTierSchema.Fieldbanner, FieldType.ForeignKey, false, "Thumbnail")
        }
        ,
        { 
          SpecialOfferTierSchema.Fieldproducts,
          new FieldBase(SpecialOfferTierSchema.Fieldproducts, FieldType.ForeignKey, true, "SpecialOfferProduct")
        }
        ,
        { 
          SpecialOfferTierSchema.FieldtierId,
          new FieldBase(SpecialOfferTierSchema.FieldtierId, FieldType.ForeignKey, false, "Tier")
        }
      };
    }

    /// <summary>
    /// Indexes m_data with no presence check, so an absent key gets whatever the indexer does for
    /// missing entries; use TryGetByKey when the key may be missing. The as cast gives null rather
    /// than throwing when the stored row is some other RowBase type.
    /// </summary>
    public SpecialOfferTier GetByKey(string key)
    {
      return m_data[key] as SpecialOfferTier;
    }

    /// <summary>
    /// Returns true only when the key is present and holds a SpecialOfferTier. It returns false
    /// with row null when the key is absent, when the stored value is null, or when the stored
    /// value is another type.
    /// </summary>
    public bool TryGetByKey(string key, out SpecialOfferTier row)
    {
      // Assigned first because an out parameter must be set on every path, including the final
      // false return.
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as SpecialOfferTier;
        // A key that exists but holds a row of another type reports false here, rather than true
        // with a null row.
        return row != null;
      }

      return false;
    }

    /// <summary>
    /// Builds a new dictionary on every call, so adding or removing entries in the result leaves
    /// the table alone, though the row objects themselves are shared. Unlike GetByKey, this uses a
    /// hard cast, so a stored row of another type throws InvalidCastException instead of becoming
    /// null.
    /// </summary>
    public Dictionary<string, SpecialOfferTier> GetRows()
    {
      return m_data.ToDictionary(entry => entry.Key, entry => (SpecialOfferTier)entry.Value);
    }
  }

  /// <summary>
  /// Row for one stage; its four pairs of getters each turn a foreign-key field into either the raw
  /// key string or the row it names in another table.
  /// </summary>
  public class Stage : RowBase
  {
    /// <summary>
    /// Reached only by the Val getters below to get at the other tables; set once in the
    /// constructor.
    /// </summary>
    private GameDB m_gameDB;
    public Stage(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String stageBackgroundKeyVal
    {
      get
      {
        // Convert.ChangeType returns null for a null value when the target is String, so a null
        // from GetValue comes back as null rather than throwing.
        return (String)Convert.ChangeType(GetValue(StageSchema.FieldstageBackground), typeof(String));
      }
    }

    public StageBackground stageBackgroundVal
    {
      get
      {
        // Reads the key getter twice, once for the null test and once for the lookup. A stored key
        // of BackgroundParis leads to StageBackgroundTable.GetByKey("BackgroundParis"). A null key
        // returns null without touching the table, but a non-null key absent from the table still
        // goes through GetByKey's unchecked lookup.
        return stageBackgroundKeyVal == null ? null : m_gameDB.StageBackgroundTable.GetByKey(stageBackgroundKeyVal);
      }
    }

    public String stageBaseKeyVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageSchema.FieldstageBase), typeof(String));
      }
    }

    public StageBase stageBaseVal
    {
      get
      {
        // Same pattern as stageBackgroundVal, resolved against StageBaseTable instead.
        return stageBaseKeyVal == null ? null : m_gameDB.StageBaseTable.GetByKey(stageBaseKeyVal);
      }
    }

    public String stageElementsSetKeyVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageSchema.FieldstageElementsSet), typeof(String));
      }
    }

    public StageElementsSet stageElementsSetVal
    {
      get
      {
        // Resolved against StageElementsSetTable, whose row keys are listed in
        // StageElementsSetSchema.
        return stageElementsSetKeyVal == null ? null : m_gameDB.StageElementsSetTable.GetByKey(stageElementsSetKeyVal);
      }
    }

    public String stageTileCollectorZoneKeyVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageSchema.FieldstageTileCollectorZone), typeof(String));
      }
    }

    public StageTileCollectorZone stageTileCollectorZoneVal
    {
      get
      {
        // Resolved against StageTileCollectorZoneTable; as with the other Val getters, the key is
        // reread and the lookup repeated on every access.
        return stageTileCollectorZoneKeyVal == null ? null : m_gameDB.StageTileCollectorZoneTable.GetByKey(stageTileCollectorZoneKeyVal);
      }
    }

  }

  /// <summary>
  /// Row with a single string field, resourcePath, read from the stored values on each access.
  /// </summary>
  public class StageBackground : RowBase
  {
    private GameDB m_gameDB;
    public StageBackground(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String resourcePathVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageBackgroundSchema.FieldresourcePath), typeof(String));
      }
    }

  }

  /// <summary>
  /// Field and key strings for the StageBackground table. TableName and FieldresourcePath are the
  /// values the table constructor and the row getter pass on.
  /// </summary>
  public static class StageBackgroundSchema
  {
    public static string TableName = "StageBackground";
    public static string FieldresourcePath = "resourcePath";
    /// <summary>
    /// Each Key constant is a row key string that can be passed to StageBackgroundTable.GetByKey or
    /// TryGetByKey.
    /// </summary>
    public static string KeyBackgroundChina = "BackgroundChina";
    public static string KeyBackgroundDefault = "BackgroundDefault";
    public static string KeyBackgroundMejico = "BackgroundMejico";
    public static string KeyBackgroundParis = "BackgroundParis";
    public static string KeyBackgroundRoma = "BackgroundRoma";
    public static string KeyBackgroundSpain = "BackgroundSpain";
    public static string KeyBackgroundTokyo = "BackgroundTokyo";
  }

  /// <summary>
  /// Declares one string field that is not a foreign key; its lookups follow the same rules as
  /// SpecialOfferTierTable but hand out StageBackground rows.
  /// </summary>
  public class StageBackgroundTable : TableBase
  {
    public StageBackgroundTable(Func<string, RowBase> rowFactory) : base(StageBackgroundSchema.TableName, KeyType.Natural, null, rowFactory)
    {
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          StageBackgroundSchema.FieldresourcePath,
          new FieldBase(StageBackgroundSchema.FieldresourcePath, FieldType.String, false, null)
        }
      };
    }

    /// <summary>
    /// Unchecked lookup; the as cast yields null for a row of another type.
    /// </summary>
    public StageBackground GetByKey(string key)
    {
      return m_data[key] as StageBackground;
    }

    /// <summary>
    /// False with a null row when the key is absent or holds no StageBackground.
    /// </summary>
    public bool TryGetByKey(string key, out StageBackground row)
    {
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as StageBackground;
        return row != null;
      }

      return false;
    }

    public Dictionary<string, StageBackground> GetRows()
    {
      // A new dictionary on each call; the hard cast throws for a row of another type.
      return m_data.ToDictionary(entry => entry.Key, entry => (StageBackground)entry.Value);
    }
  }

  /// <summary>
  /// StageBase row: like StageBackground, it carries only a resourcePath string.
  /// </summary>
  public class StageBase : RowBase
  {
    private GameDB m_gameDB;
    public StageBase(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String resourcePathVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageBaseSchema.FieldresourcePath), typeof(String));
      }
    }

  }

  /// <summary>
  /// FieldresourcePath has the same text as the resourcePath constants of the other schemas, but
  /// each table declares its own field under it.
  /// </summary>
  public static class StageBaseSchema
  {
    public static string TableName = "StageBase";
    public static string FieldresourcePath = "resourcePath";
    public static string KeyStageBlueShort = "StageBlueShort";
    public static string KeyStageTableBlue = "StageTableBlue";
  }

  /// <summary>
  /// Same structure as StageBackgroundTable: natural keys, no parent, one string field.
  /// </summary>
  public class StageBaseTable : TableBase
  {
    public StageBaseTable(Func<string, RowBase> rowFactory) : base(StageBaseSchema.TableName, KeyType.Natural, null, rowFactory)
    {
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          StageBaseSchema.FieldresourcePath,
          new FieldBase(StageBaseSchema.FieldresourcePath, FieldType.String, false, null)
        }
      };
    }

    public StageBase GetByKey(string key)
    {
      // Unchecked lookup; a row of another type comes back as null.
      return m_data[key] as StageBase;
    }

    /// <summary>
    /// False with a null row when the key is missing or the stored row is not a StageBase.
    /// </summary>
    public bool TryGetByKey(string key, out StageBase row)
    {
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as StageBase;
        return row != null;
      }

      return false;
    }

    public Dictionary<string, StageBase> GetRows()
    {
      // Hard cast, so one mistyped row makes the whole call throw.
      return m_data.ToDictionary(entry => entry.Key, entry => (StageBase)entry.Value);
    }
  }

  /// <summary>
  /// Row type for StageElement; it exposes only resourcePath, while StageObstacleTable names this
  /// table as its parent.
  /// </summary>
  public class StageElement : RowBase
  {
    private GameDB m_gameDB;
    public StageElement(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String resourcePathVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageElementSchema.FieldresourcePath), typeof(String));
      }
    }

  }

  /// <summary>
  /// One key set covers obstacle elements, tile-collector elements and TileDestroyer.
  /// </summary>
  public static class StageElementSchema
  {
    public static string TableName = "StageElement";
    public static string FieldresourcePath = "resourcePath";
    /// <summary>
    /// These fourteen Obstacle keys have the same strings as the keys in StageObstacleSchema, which
    /// fits StageObstacleTable naming StageElement as its parent table.
    /// </summary>
    public static string KeyObstacleCarrot = "ObstacleCarrot";
    public static string KeyObstacleCoffeMug = "ObstacleCoffeMug";
    public static string KeyObstacleEmpty = "ObstacleEmpty";
    public static string KeyObstacleFlan = "ObstacleFlan";
    public static string KeyObstacleKetchup = "ObstacleKetchup";
    public static string KeyObstacleKnife = "ObstacleKnife";
    public static string KeyObstacleMaza = "ObstacleMaza";
    public static string KeyObstacleMolinillo = "ObstacleMolinillo";
    public static string KeyObstacleMostaza = "ObstacleMostaza";
    public static string KeyObstacleMushroom = "ObstacleMushroom";
    public static string KeyObstacleShortRamp = "ObstacleShortRamp";
    public static string KeyObstacleStick = "ObstacleStick";
    public static string KeyObstacleTetrabrick = "ObstacleTetrabrick";
    public static string KeyObstacleWeightV1 = "ObstacleWeightV1";
    public static string KeyTileCollectorAny = "TileCollectorAny";
    public static string KeyTileCollectorBlack = "TileCollectorBlack";
    public static string KeyTileCollectorBlue = "TileCollectorBlue";
    public static string KeyTileCollectorBrown = "TileCollectorBrown";
    public static string KeyTileCollectorGreen = "TileCollectorGreen";
    public static string KeyTileCollectorGrey = "TileCollectorGrey";
    public static string KeyTileCollectorNone = "TileCollectorNone";
    public static string KeyTileCollectorOrange = "TileCollectorOrange";
    public static string KeyTileCollectorPink = "TileCollectorPink";
    public static string KeyTileCollectorPurple = "TileCollectorPurple";
    public static string KeyTileCollectorRed = "TileCollectorRed";
    public static string KeyTileCollectorWhite = "TileCollectorWhite";
    public static string KeyTileCollectorYellow = "TileCollectorYellow";
    public static string KeyTileDestroyer = "TileDestroyer";
  }

  /// <summary>
  /// Row for a set of stage elements, reached from Stage.stageElementsSetVal; it stores only a
  /// resourcePath string.
  /// </summary>
  public class StageElementsSet : RowBase
  {
    private GameDB m_gameDB;
    public StageElementsSet(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String resourcePathVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageElementsSetSchema.FieldresourcePath), typeof(String));
      }
    }

  }

  /// <summary>
  /// The numbered keys do not follow one pattern: StageElementsSet_038 has an underscore where the
  /// others do not, and not every number in the range appears. Pick keys from these constants
  /// rather than by formatting a number.
  /// </summary>
  public static class StageElementsSetSchema
  {
    public static string TableName = "StageElementsSet";
    public static string FieldresourcePath = "resourcePath";
    public static string KeyStageElementsDefault = "StageElementsDefault";
    public static string KeyStageElementsSet_038 = "StageElementsSet_038";
    public static string KeyStageElementsSet001 = "StageElementsSet001";
    public static string KeyStageElementsSet002 = "StageElementsSet002";
    public static string KeyStageElementsSet003 = "StageElementsSet003";
    public static string KeyStageElementsSet004 = "StageElementsSet004";
    public static string KeyStageElementsSet005 = "StageElementsSet005";
    public static string KeyStageElementsSet006 = "StageElementsSet006";
    public static string KeyStageElementsSet007 = "StageElementsSet007";
    public static string KeyStageElementsSet008 = "StageElementsSet008";
    public static string KeyStageElementsSet009 = "StageElementsSet009";
    public static string KeyStageElementsSet010 = "StageElementsSet010";
    public static string KeyStageElementsSet011 = "StageElementsSet011";
    public static string KeyStageElementsSet012 = "StageElementsSet012";
    public static string KeyStageElementsSet013 = "StageElementsSet013";
    public static string KeyStageElementsSet014 = "StageElementsSet014";
    public static string KeyStageElementsSet015 = "StageElementsSet015";
    public static string KeyStageElementsSet016 = "StageElementsSet016";
    public static string KeyStageElementsSet017 = "StageElementsSet017";
    public static string KeyStageElementsSet018 = "StageElementsSet018";
    public static string KeyStageElementsSet019 = "StageElementsSet019";
    public static string KeyStageElementsSet020 = "StageElementsSet020";
    public static string KeyStageElementsSet021 = "StageElementsSet021";
    public static string KeyStageElementsSet022 = "StageElementsSet022";
    public static string KeyStageElementsSet030 = "StageElementsSet030";
    public static string KeyStageElementsSet034 = "StageElementsSet034";
    public static string KeyStageElementsSet035 = "StageElementsSet035";
    public static string KeyStageElementsSet036 = "StageElementsSet036";
    public static string KeyStageElementsSet037 = "StageElementsSet037";
    public static string KeyStageElementsSet039 = "StageElementsSet039";
    public static string KeyStageElementsSet040 = "StageElementsSet040";
    public static string KeyStageElementsSet041 = "StageElementsSet041";
    public static string KeyStageElementsSet042 = "StageElementsSet042";
    public static string KeyStageElementsSet043 = "StageElementsSet043";
    public static string KeyStageElementsSet044 = "StageElementsSet044";
    public static string KeyStageElementsSetEmpty = "StageElementsSetEmpty";
  }

  /// <summary>
  /// Natural-keyed table with one string field; its lookups return StageElementsSet rows under the
  /// same null and cast rules as the other tables.
  /// </summary>
  public class StageElementsSetTable : TableBase
  {
    public StageElementsSetTable(Func<string, RowBase> rowFactory) : base(StageElementsSetSchema.TableName, KeyType.Natural, null, rowFactory)
    {
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          StageElementsSetSchema.FieldresourcePath,
          new FieldBase(StageElementsSetSchema.FieldresourcePath, FieldType.String, false, null)
        }
      };
    }

    public StageElementsSet GetByKey(string key)
    {
      // Unchecked lookup, as in the other tables.
      return m_data[key] as StageElementsSet;
    }

    public bool TryGetByKey(string key, out StageElementsSet row)
    {
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as StageElementsSet;
        return row != null;
      }

      return false;
    }

    public Dictionary<string, StageElementsSet> GetRows()
    {
      return m_data.ToDictionary(entry => entry.Key, entry => (StageElementsSet)entry.Value);
    }
  }

  /// <summary>
  /// Keeps the same single string field; StageObstacleTable passes this table's name as its parent.
  /// </summary>
  public class StageElementTable : TableBase
  {
    public StageElementTable(Func<string, RowBase> rowFactory) : base(StageElementSchema.TableName, KeyType.Natural, null, rowFactory)
    {
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          StageElementSchema.FieldresourcePath,
          new FieldBase(StageElementSchema.FieldresourcePath, FieldType.String, false, null)
        }
      };
    }

    public StageElement GetByKey(string key)
    {
      // Unchecked lookup; the as cast gives null for a row of another type.
      return m_data[key] as StageElement;
    }

    public bool TryGetByKey(string key, out StageElement row)
    {
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as StageElement;
        return row != null;
      }

      return false;
    }

    public Dictionary<string, StageElement> GetRows()
    {
      return m_data.ToDictionary(entry => entry.Key, entry => (StageElement)entry.Value);
    }
  }

  /// <summary>
  /// Obstacle row whose one field links to a StageObstacleSoundConfig row.
  /// </summary>
  public class StageObstacle : RowBase
  {
    private GameDB m_gameDB;
    public StageObstacle(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String soundConfigKeyVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageObstacleSchema.FieldsoundConfig), typeof(String));
      }
    }

    public StageObstacleSoundConfig soundConfigVal
    {
      get
      {
        // A null key gives null; otherwise the config is fetched from
        // StageObstacleSoundConfigTable on every read.
        return soundConfigKeyVal == null ? null : m_gameDB.StageObstacleSoundConfigTable.GetByKey(soundConfigKeyVal);
      }
    }

  }

  /// <summary>
  /// The fourteen keys repeat the obstacle keys of StageElementSchema.
  /// </summary>
  public static class StageObstacleSchema
  {
    public static string TableName = "StageObstacle";
    public static string FieldsoundConfig = "soundConfig";
    public static string KeyObstacleCarrot = "ObstacleCarrot";
    public static string KeyObstacleCoffeMug = "ObstacleCoffeMug";
    public static string KeyObstacleEmpty = "ObstacleEmpty";
    public static string KeyObstacleFlan = "ObstacleFlan";
    public static string KeyObstacleKetchup = "ObstacleKetchup";
    public static string KeyObstacleKnife = "ObstacleKnife";
    public static string KeyObstacleMaza = "ObstacleMaza";
    public static string KeyObstacleMolinillo = "ObstacleMolinillo";
    public static string KeyObstacleMostaza = "ObstacleMostaza";
    public static string KeyObstacleMushroom = "ObstacleMushroom";
    public static string KeyObstacleShortRamp = "ObstacleShortRamp";
    public static string KeyObstacleStick = "ObstacleStick";
    public static string KeyObstacleTetrabrick = "ObstacleTetrabrick";
    public static string KeyObstacleWeightV1 = "ObstacleWeightV1";
  }

  /// <summary>
  /// Row holding two string trigger fields; both go through Convert.ChangeType, so a null stored
  /// value comes back as null.
  /// </summary>
  public class StageObstacleSoundConfig : RowBase
  {
    private GameDB m_gameDB;
    public StageObstacleSoundConfig(string key, GameDB gameDB) : base(key)
    {
      m_gameDB = gameDB;
    }

    public String appearTriggerVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageObstacleSoundConfigSchema.FieldappearTrigger), typeof(String));
      }
    }

    public String hitTriggerVal
    {
      get
      {
        return (String)Convert.ChangeType(GetValue(StageObstacleSoundConfigSchema.FieldhitTrigger), typeof(String));
      }
    }

  }

  /// <summary>
  /// These keys do not match StageObstacleSchema one for one, so an obstacle's own key cannot stand
  /// in for its config key; follow the soundConfig field value instead.
  /// </summary>
  public static class StageObstacleSoundConfigSchema
  {
    public static string TableName = "StageObstacleSoundConfig";
    public static string FieldappearTrigger = "appearTrigger";
    public static string FieldhitTrigger = "hitTrigger";
    public static string KeyObstacleCarrot = "ObstacleCarrot";
    public static string KeyObstacleCoffeeMug = "ObstacleCoffeeMug";
    public static string KeyObstacleEmpty = "ObstacleEmpty";
    public static string KeyObstacleFlan = "ObstacleFlan";
    public static string KeyObstacleFork = "ObstacleFork";
    public static string KeyObstacleKetchup = "ObstacleKetchup";
    public static string KeyObstacleKnife = "ObstacleKnife";
    public static string KeyObstacleMolinillo = "ObstacleMolinillo";
    public static string KeyObstacleMostaza = "ObstacleMostaza";
    public static string KeyObstacleMushroom = "ObstacleMushroom";
    public static string KeyObstacleRamp = "ObstacleRamp";
    public static string KeyObstacleTetrabrick = "ObstacleTetrabrick";
    public static string KeyObstacleWeight = "ObstacleWeight";
  }

  /// <summary>
  /// Two string fields, neither a foreign key, so the fourth FieldBase argument is null for both.
  /// </summary>
  public class StageObstacleSoundConfigTable : TableBase
  {
    public StageObstacleSoundConfigTable(Func<string, RowBase> rowFactory) : base(StageObstacleSoundConfigSchema.TableName, KeyType.Natural, null, rowFactory)
    {
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          StageObstacleSoundConfigSchema.FieldappearTrigger,
          new FieldBase(StageObstacleSoundConfigSchema.FieldappearTrigger, FieldType.String, false, null)
        }
        ,
        { 
          StageObstacleSoundConfigSchema.FieldhitTrigger,
          new FieldBase(StageObstacleSoundConfigSchema.FieldhitTrigger, FieldType.String, false, null)
        }
      };
    }

    public StageObstacleSoundConfig GetByKey(string key)
    {
      // Unchecked lookup; a row of another type yields null.
      return m_data[key] as StageObstacleSoundConfig;
    }

    public bool TryGetByKey(string key, out StageObstacleSoundConfig row)
    {
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as StageObstacleSoundConfig;
        return row != null;
      }

      return false;
    }

    public Dictionary<string, StageObstacleSoundConfig> GetRows()
    {
      // A new dictionary each call, with a hard cast on every value.
      return m_data.ToDictionary(entry => entry.Key, entry => (StageObstacleSoundConfig)entry.Value);
    }
  }

  /// <summary>
  /// Table of obstacle rows with a single foreign-key field that points to
  /// StageObstacleSoundConfig.
  /// </summary>
  public class StageObstacleTable : TableBase
  {
    /// <summary>
    /// The only table in this file built with KeyType.Inherited and a parent table name,
    /// StageElement; every other table here passes Natural and null.
    /// </summary>
    public StageObstacleTable(Func<string, RowBase> rowFactory) : base(StageObstacleSchema.TableName, KeyType.Inherited, "StageElement", rowFactory)
    {
      m_fields = new Dictionary<string, FieldBase>()
      {
        { 
          StageObstacleSchema.FieldsoundConfig,
          new FieldBase(StageObstacleSchema.FieldsoundConfig, FieldType.ForeignKey, false, "StageObstacleSoundConfig")
        }
      };
    }

    public StageObstacle GetByKey(string key)
    {
      // Unchecked lookup; the as cast yields null for a row that is not a StageObstacle.
      return m_data[key] as StageObstacle;
    }

    /// <summary>
    /// False with a null row when the key is absent or the stored row is not a StageObstacle.
    /// </summary>
    public bool TryGetByKey(string key, out StageObstacle row)
    {
      row = null;

      if (m_data.ContainsKey(key))
      {
        row = m_data[key] as StageObstacle;
        return row != null;
      }

      return false;
    }

    public Dictionary<string, StageObstacle> GetRows()
    {
      // Builds a new dictionary each call; the hard cast throws for any stored row of another
      // type.
      return m_data.ToDictionary(entry => entry.Key, entry => (StageObstacle)entry.Value);
    }
  }

}
