/*
 * Exposes one LevelTutorial row's four fields as typed properties, each converting the stored
 * value with Convert.ChangeType.
 */
using System;
using GameDBLibrary;

namespace ZalvaNex {
	public class LevelTutorial : RowBase {
		private GameDB m_gameDB;

		public LevelTutorial(string key, GameDB gameDB) : base(key) {
			m_gameDB = gameDB;
		}

		public bool autoHideVal { 
			// Convert.ChangeType throws if the stored value is null or cannot become a bool; the
			// float getter behaves the same way.
			get { return (Boolean)Convert.ChangeType(GetValue(LevelTutorialSchema.FieldautoHide),typeof(bool)); }
		}
		public float autoHideTimeVal { 
			get { return (float)Convert.ChangeType(GetValue(LevelTutorialSchema.FieldautoHideTime),typeof(float)); }
		}
		public string tutorialPathVal { 
			get { return (String)Convert.ChangeType(GetValue(LevelTutorialSchema.FieldtutorialPath),typeof(String)); }
		}
		public string tutorialTextVal { 
			get { return (String)Convert.ChangeType(GetValue(LevelTutorialSchema.FieldtutorialText),typeof(String)); }
		}
	}
 }
