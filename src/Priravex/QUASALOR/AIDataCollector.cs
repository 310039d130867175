/*
 * Gathers the AI's shot results while enabled and turns each finished simulation into a JSON
 * report. Each OnAIShotExecuted event appends its AIShotResultData to matches. OnAIMatchFinished
 * records the profile, then builds the report from those shots plus the current level id, score
 * and stars. It writes the report to disk and raises OnReportGenerated. A fresh list then starts,
 * so each report holds the shots of one run.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using System.IO;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class AIReportData
    {
        public string levelId;
        public string playerProfile;
        public float totalScore;
        public float totalStars;

        public List<AIShotResultData> matches;
        public int maxScore;
        public int minScore;
        private float avgScore;
        public int minMovesLeft;
        public int maxMovesLeft;
        public float avgMovesLeft;
        public int minMovesUsed;
        public int maxMovesUsed;
        public float avgMovesUsed;

        public int avgMatchTileCount;
        public int avgNumMatches;
    }


    [Serializable]
    public class AIShotResultData
    {
        public int matchId;
        public string targetCell;
        public int score;
        public float xAngle;
        public string selectedTile;
        public float weighing;

        public int movesLeft;
        public int movesUsed;
        public int movesWithoutMatch;

        public int totalMatched;
        public int totalTilesMatched;

        public int bestMatchTileCount;
        public int bestMatchScore;
    }

    public class AIDataCollector : MonoBehaviour
    {
        public static Action<AIReportData> OnReportGenerated;

        /// <summary>
        /// One instance is created lazily and then overwritten by every later report, so a listener
        /// that keeps a reference sees its contents change on the next run.
        /// </summary>
        public AIReportData report;
        public List<AIShotResultData> matches;
        protected AIShotResultData currentMatch;

        protected string currentPlayerProfile;

        private void OnEnable()
        {
            BindEvents();
        }

        private void OnDisable()
        {
            UnBindEvents();
        }

        private void BindEvents()
        {
            AIController.OnAIShotExecuted += HandleMatchFinished;
            AIController.OnAIMatchFinished += HandleAIFinished;
        }

        private void UnBindEvents()
        {
            AIController.OnAIShotExecuted -= HandleMatchFinished;
            AIController.OnAIMatchFinished -= HandleAIFinished;
        }

        public AIReportData GenerateReport(List<AIShotResultData> _matches)
        {
            if (report == null)
            {
                report = new AIReportData();
            }

            // Stores the list by reference; shots added to that list later also show up in this
            // report.
            report.matches = _matches;
            report.playerProfile = currentPlayerProfile;
            report.levelId = Singleton<LevelManagerImpl>.instance.GetCurrentLevelId();
            report.totalScore = Singleton<ScoreManagerImpl>.instance.CurrentScore;
            report.totalStars = Singleton<ScoreManagerImpl>.instance.CurrentStars;

            GenerateJsonFile(report);

            // Listeners are invoked only after the file is written, so an exception from the write
            // means they are never told.
            if (OnReportGenerated != null)
            {
                OnReportGenerated(report);
            }

            return report;

        }


        #region EventHandlers

        public void HandleStepFinished(AIShotResultData shootResult)
        {

        }

        // Called when single match finished
        public void HandleMatchFinished(AIShotResultData shootResult)
        {
            currentMatch = shootResult;
            if (matches == null)
            {
                matches = new List<AIShotResultData>();
            }

            matches.Add(currentMatch);
        }

        // Called when single AI simulation finished
        public void HandleAIFinished(string playerProfile)
        {
            // The profile is stored before GenerateReport because the report reads
            // currentPlayerProfile; a run with no recorded shots writes no report.
            currentPlayerProfile = playerProfile;

            if (matches != null && matches.Count > 0)
            {
                GenerateReport(matches);
                // Use a new list rather than Clear(), because the finished report still references
                // the old list, and clearing it would empty the report's shots.
                matches = new List<AIShotResultData>();
            }
        }

        #endregion


        #region Data Generation
        protected void GenerateJsonFile(AIReportData reportData)
        {
            string json = JsonConvert.SerializeObject(reportData);
            string jsonExtension = ".json";

            // This is a relative path resolved against the working directory, and the folder must
            // exist. Example: level "L1", score 1200, stars 3 gives L1_<UTC file
            // time>_1200_3.json, with the file time keeping runs apart. float.ToString follows the
            // current culture.
            string reportPath = Path.Combine("Assets/Code/QUASALOR/Features/AI/Reports",
                    reportData.levelId + "_" + DateTime.UtcNow.ToFileTimeUtc().ToString() + "_" + reportData.totalScore.ToString() + "_" + reportData.totalStars.ToString() + jsonExtension);

            // CreateText overwrites any file of the same name.
            StreamWriter writer = File.CreateText(reportPath);
            writer.Write(json);
            writer.Close();

            Debug.Log("Generated AIReport file " + reportPath);

        }

        #endregion

    }
}
