/*
 * Builds the game's data store by registering one typed table per schema. It also wires
 * Unity-backed logging and web-request helpers into the shared library, then loads the whole data
 * set from a Resources asset. Each table gets a factory lambda that creates a row holding a
 * reference back to this GameDB, so rows such as GameplayGameMode can resolve their Turn keys
 * through the typed table properties. Those properties only cast entries the constructor put in
 * Tables, so they work right after construction, and Load fills the tables through Import.
 */
using System;
using UnityEngine;

namespace ZalvaNexLogic
{
	public class GameDB : GameDBLibrary.GameDBBase
	{
		public GameDB(string name)
		    : base(name, "QUASALORLogic")
		{
		    Tables.Add(GameConfigSchema.TableName, new GameConfigTable((key) => new GameConfig(key, this)));
			Tables.Add(GameModeSchema.TableName, new GameModeTable((key) => new GameMode(key, this)));
			Tables.Add(GameplayGameModeSchema.TableName, new GameplayGameModeTable((key) => new GameplayGameMode(key, this)));
			Tables.Add(MetagameGameModeSchema.TableName, new MetagameGameModeTable((key) => new MetagameGameMode(key, this)));
			Tables.Add(MissionConfigSchema.TableName, new MissionConfigTable((key) => new MissionConfig(key, this)));
			Tables.Add(PhaseSchema.TableName, new PhaseTable((key) => new Phase(key, this)));
			Tables.Add(ScoreConfigSchema.TableName, new ScoreConfigTable((key) => new ScoreConfig(key, this)));
			Tables.Add(TurnSchema.TableName, new TurnTable((key) => new Turn(key, this)));
			Tables.Add(VideoRewardConfigSchema.TableName, new VideoRewardConfigTable((key) => new VideoRewardConfig(key, this)));

			Logger = new UnityLogger();
			// WebRequestHelper members are set through the type, so they are shared process-wide
			// and each new GameDB replaces the instances set by the previous one.
			GameDBLibrary.WebRequestHelper.Request = new GameDBLibraryUnity.WebRequest();
			GameDBLibrary.WebRequestHelper.FormFactory = new GameDBLibraryUnity.FormFactory();			
		}

		
		/// <summary>
		/// Casts the entry registered in the constructor; if a Tables entry is replaced with
		/// another type, this throws InvalidCastException.
		/// </summary>
		public GameConfigTable GameConfigTable { get { return (GameConfigTable)Tables[GameConfigSchema.TableName]; } }
		public GameModeTable GameModeTable { get { return (GameModeTable)Tables[GameModeSchema.TableName]; } }
		public GameplayGameModeTable GameplayGameModeTable { get { return (GameplayGameModeTable)Tables[GameplayGameModeSchema.TableName]; } }
		public MetagameGameModeTable MetagameGameModeTable { get { return (MetagameGameModeTable)Tables[MetagameGameModeSchema.TableName]; } }
		public MissionConfigTable MissionConfigTable { get { return (MissionConfigTable)Tables[MissionConfigSchema.TableName]; } }
		public PhaseTable PhaseTable { get { return (PhaseTable)Tables[PhaseSchema.TableName]; } }
		public ScoreConfigTable ScoreConfigTable { get { return (ScoreConfigTable)Tables[ScoreConfigSchema.TableName]; } }
		public TurnTable TurnTable { get { return (TurnTable)Tables[TurnSchema.TableName]; } }
		public VideoRewardConfigTable VideoRewardConfigTable { get { return (VideoRewardConfigTable)Tables[VideoRewardConfigSchema.TableName]; } }

		public Exception Load(string path, bool notify = true, bool binary = false, string key = null, string salt = null)
		{
			// The as cast yields null both when no asset exists at path and when the asset is not
			// a TextAsset, and both cases return the ArgumentException below instead of throwing.
			var textAsset = Resources.Load(path) as TextAsset;
            if (textAsset == null)
            {
                return new ArgumentException(string.Format("Failed to load gameDB {0} at path: {1}", Name, path));
            }

			// Failures are returned, not thrown. The binary branch also catches exceptions from
			// Deserialize or Import and returns them, while the text branch returns only what
			// Import reports.
			Exception e = null;
            if (binary)
            {
                try
                {
                    e = Import(GameDBLibrary.BinaryGameDB.Deserialize(textAsset.bytes, key, salt), notify);
                } catch (Exception ex)
                {
                    e = ex;
                }
            } else {
				e = Import(textAsset.text, notify);
			}

			return e;
		}

		public class UnityLogger : GameDBLibrary.Logger
		{
			public UnityLogger()
			{
			}

			public override void Log(string message)
			{
				Debug.Log(message);
			}
			
			public override void LogError(string message)
			{
				Debug.LogError(message);
			}
			
			public override void LogException(Exception e)
			{
				Debug.LogException(e);
			}
		}
	}
}
