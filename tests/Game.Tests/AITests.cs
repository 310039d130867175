using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Priravex;
using Priravex.QUASALOR;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class AITests : IDisposable
    {
        private readonly string workDirectory = Path.Combine(Path.GetTempPath(), "ai-report-" + Guid.NewGuid().ToString("N"));
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public AITests()
        {
            PlayerLoop.Reset();
            Singleton<DataManagerImpl>.instance.Init(true);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previousDirectory;
            AIDataCollector.OnReportGenerated = null;
            if (Directory.Exists(workDirectory))
                Directory.Delete(workDirectory, true);
            PlayerLoop.Reset();
        }

        [Fact]
        public void AIDataCollectorWritesTheShotsOfARunToAJsonReport()
        {
            var reports = Path.Combine(workDirectory, "Assets/Code/QUASALOR/Features/AI/Reports");
            Directory.CreateDirectory(reports);
            Environment.CurrentDirectory = workDirectory;
            Singleton<LevelManagerImpl>.instance.SetCurrentLevelJson(Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0001"));
            AIReportData raised = null;
            AIDataCollector.OnReportGenerated = report => raised = report;
            var collector = new GameObject("AIDataCollector").AddComponent<AIDataCollector>();

            collector.HandleMatchFinished(new AIShotResultData() { matchId = 3, xAngle = 52f, selectedTile = "TileRed" });
            collector.HandleAIFinished("ProfileA");

            var file = Directory.GetFiles(reports).Single();
            Assert.StartsWith("Level_0001_", Path.GetFileName(file));
            var written = JsonConvert.DeserializeObject<AIReportData>(File.ReadAllText(file));
            Assert.Equal("ProfileA", written.playerProfile);
            Assert.Equal(52f, written.matches.Single().xAngle);
            Assert.Same(collector.report, raised);
        }
    }
}
