/*
 * Board tests that start from a reset engine loop and new game and game-state contexts, with the
 * data manager initialised. Some start a level through GameplayScene, then read the board entity
 * and its cell entities or step frames with PlayerLoop.RunFrame to push the board through its
 * fill, move and destroy. Another builds an editor board under an editor level and checks its
 * validation. The rest work on loaded board, tile and sprite data directly, without starting a
 * level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Priravex;
using Priravex.QUASALOR;
using Priravex.QUASALOR.Editor;
using UnityEngine;
using Xunit;

// The tests share Contexts.sharedInstance and the engine stand-in, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Same collection name as UiTests, so xUnit puts both classes in one collection over the
    /// shared engine state.
    /// </summary>
    [Collection("Engine")]
    public class BoardTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test; the contexts
        /// are replaced rather than cleared, so entities from an earlier test stay in the old
        /// contexts and no group here sees them.
        /// </summary>
        public BoardTests()
        {
            PlayerLoop.Reset();
            Contexts.sharedInstance.game = new GameContext();
            Contexts.sharedInstance.gameState = new GameStateContext();
            Singleton<DataManagerImpl>.instance.Init(true);
        }

        public void Dispose()
        {
            // Reset again after the test so what it left in the loop does not carry into the next
            // test of the collection.
            PlayerLoop.Reset();
        }

        /// <summary>
        /// Takes only the first board of the level's list, without starting the level, so no
        /// entities are created.
        /// </summary>
        private static BoardData LevelBoard(string levelId)
        {
            return Singleton<LevelManagerImpl>.instance.GetLevelJson(levelId, true).boardDataList[0];
        }

        /// <summary>
        /// Cells need both Cell and BoardId and are filtered by id, so cells of another board in
        /// the same context are left out; ToList copies them, so the list stays usable after the
        /// group changes.
        /// </summary>
        private static List<GameEntity> Cells(string boardId)
        {
            return Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Cell, GameMatcher.BoardId))
                .GetEntities().Where(cell => cell.boardId.value == boardId).ToList();
        }

        [Fact]
        public void BoardFactoryBuildsTheBoardEntityAndItsCellsFromALevelFile()
        {
            GameplayScene.Start("Level_0001");
            var data = Singleton<LevelManagerImpl>.instance.GetCurrentLevelJson().boardDataList[0];

            var board = Contexts.sharedInstance.game.level.activeBoardEntity;

            Assert.Equal("Level_0001_Board_01", board.board.boardId);
            Assert.Same(data.spawnSettings, board.boardSpawnSetting.value);
            var gameBoard = Assert.IsType<GameBoard>(board.board.instance);
            Assert.Same(gameBoard.GetComponent<IViewController>(), board.view.instance);

            // 6 columns, 4 rows and 3 extra rows; row 0 is the ceiling.
            var cells = Cells(data.boardId).ToDictionary(cell => cell.boardPosition.value);
            // 4 rows plus 3 extra rows give 7 rows, and 6 × 7 = 42 cell entities.
            Assert.Equal(6 * 7, cells.Count);
            // Positions are (column, row), so (3, 0) is in the ceiling row.
            Assert.StartsWith("CellCeil", ((Component)cells[new Vector2(3, 0)].view.instance).name);
            Assert.Equal("TileBlue", cells[new Vector2(2, 1)].spawnRule.configurations.Single().tileId);
            Assert.Equal("a", cells[new Vector2(2, 3)].spawnRule.configurations.Single().groupId);
            Assert.Empty(cells[new Vector2(1, 4)].spawnRule.configurations);
            // Odd rows sit half a cell to the right.
            Assert.Equal(new Vector3(1.5f, -0.87f, 0f), ((Component)cells[new Vector2(1, 1)].view.instance).transform.localPosition);

            // Row 2 is even and the odd rows above and below sit half a cell right, so the
            // touching cells there are columns 1 and 2, not 1 to 3; the expected order is same
            // row, then row 1, then row 3.
            var neighbours = gameBoard.GetCellNeighbours(cells[new Vector2(2, 2)], 1, true);
            Assert.Equal(new[] { new Vector2(1, 2), new Vector2(3, 2), new Vector2(1, 1), new Vector2(2, 1), new Vector2(1, 3), new Vector2(2, 3) },
                neighbours.Select(cell => cell.boardPosition.value));
        }

        [Fact]
        public void BoardFeatureTakesABoardFromActivationThroughFillAndMoveToItsDestroy()
        {
            // The start activates the level's board, which is filled.
            GameplayScene.Start("Level_0001");
            var context = Contexts.sharedInstance.game;
            var data = Singleton<LevelManagerImpl>.instance.GetCurrentLevelJson().boardDataList[0];
            var board = context.level.activeBoardEntity;

            Assert.True(board.isActive);
            Assert.Empty(context.GetGroup(GameMatcher.TileCreateByCell).GetEntities());
            // The last 3 of the 4 rows are in view.
            Assert.Equal(1, board.currentVisibleRow.value);

            // Each loop is capped at 10 frames of 0.1 s so a move that never starts or never ends
            // cannot hang the test; the assert after the first loop catches the first case.
            for (int frame = 0; frame < 10 && !board.hasTarget; frame++)
                PlayerLoop.RunFrame(0.1f);
            Assert.True(board.hasTarget);
            for (int frame = 0; frame < 10 && board.hasTarget; frame++)
                PlayerLoop.RunFrame(0.1f);

            // The move ends with no Velocity and the board raised by 0.87, one row's height, the
            // same step as the -0.87 offset of row 1; entity and view agree on it.
            Assert.False(board.hasVelocity);
            Assert.Equal(0.87f, board.position.value.y, 3);
            Assert.Equal(0.87f, board.view.instance.Position.y, 3);

            // A separate entity carrying BoardDestroy that points at the board starts its teardown
            // on the next frame.
            var destroy = context.CreateEntity();
            destroy.AddBoardDestroy(board);
            // Read before the frame, as the teardown takes away the board's components.
            var boardObject = ((Component)board.view.instance).gameObject;
            PlayerLoop.RunFrame(0.1f);

            Assert.Empty(Cells(data.boardId));
            Assert.False(board.hasBoard);
            // Compared with == because Unity-style equality makes a destroyed object equal null
            // while the reference itself stays set.
            Assert.True(boardObject == null);
        }

        [Theory]
        [InlineData("none")]
        [InlineData("configuration")]
        [InlineData("group")]
        [InlineData("tile")]
        public void EditorBoardValidatesABoardAndRejectsADuplicatedId(string duplicated)
        {
            var go = new GameObject("Board");
            go.AddComponent<GameBoard>();
            var editorBoard = go.AddComponent<EditorBoard>();
            // With no board data of its own, the editor board edits a copy of its level's first board.
            var level = new GameObject("Level").AddComponent<EditorLevel>();
            // Level_0002's first board has 6 columns and 6 rows plus 2 extra rows, which gives 48
            // editor cells but 36 exported cells.
            level.Data = Singleton<LevelManagerImpl>.instance.GetLevelJson("Level_0002", true);
            go.transform.SetParent(level.transform);

            editorBoard.Populate();

            Assert.True(editorBoard.hasRightConfiguration);
            Assert.Equal(6 * 8, go.GetComponentsInChildren<EditorCell>().Length);
            // Exported cells stop at the last row; the extra rows below are left out.
            Assert.Equal(6 * 6, editorBoard.GetBoardData().cells.Count);

            // Each case adds one entry whose id the settings already hold (configuration Default,
            // group b, tile TileRed); only "none" adds nothing, so only it must validate.
            var spawnSettings = editorBoard.Data.spawnSettings;
            if (duplicated == "configuration")
                spawnSettings.configurations.Add(new SpawnConfigurationData() { Id = "Default", Handicap = 1 });
            if (duplicated == "group")
                spawnSettings.groups.Add(new SpawnGroupData() { Id = "b" });
            if (duplicated == "tile")
                spawnSettings.availableTiles.Add(new SpawnTileData() { tileId = "TileRed" });

            Assert.Equal(duplicated == "none", editorBoard.IsRightConfigured());
        }

        [Fact]
        public void SpriteProviderPreloadsAnAtlasOfTheDataAndHandsOutAThumbnailSprite()
        {
            // The constructor does not touch the sprite provider singleton, so it is initialised
            // here.
            var spriteProvider = Singleton<SpriteProviderImpl>.instance;
            spriteProvider.Init(true);

            spriteProvider.PreloadAtlas(new List<string> { "base" });
            var thumbnail = Singleton<DataManagerImpl>.instance.GetThumbnailData("ui_base_popup_star");

            Assert.Equal("ui_base_popup_star", spriteProvider.GetThumbnail(thumbnail).name);
            // A name missing from the preloaded atlas gives null rather than an error.
            Assert.Null(spriteProvider.GetAtlasSprite("base", "hud_pwrup_bomb"));
        }

        [Fact]
        public void BoardAndTileDataCloneKeepTheirJsonKeysAndListTheirIds()
        {
            var data = LevelBoard("Level_0001");
            // The clone copies config and spawn settings, so changing them leaves the source at 4
            // rows and 2 colours, but it shares the cell objects themselves.
            var clone = (BoardData)data.Clone();
            clone.config.rows = 9;
            clone.spawnSettings.groups[0].TileColors.Clear();

            Assert.Equal(4, data.config.rows);
            Assert.Equal(2, data.spawnSettings.groups[0].TileColors.Count);
            Assert.Same(data.cells[0], clone.cells[0]);

            // Serialised with Newtonsoft, the data must keep its short JSON keys; renaming a
            // property breaks these paths.
            var json = JObject.Parse(JsonConvert.SerializeObject(data));
            Assert.Equal(6, (int)json["bcd"]["c"]);
            Assert.Equal("Default", (string)json["scd"]["cfg"][0]["id"]);
            Assert.Equal(1f, (float)json["cells"][0]["bp"]["v"]["y"]);
            // Called on Level_0001's board, it still lists both levels' board ids, so the result
            // does not come from this instance alone.
            Assert.Equal(new[] { "Level_0001_Board_01", "Level_0002_Board_01" }, data.getItemIds());

            var tile = Singleton<BoardManagerImpl>.instance.GetTileData("TileYellow");
            var tileClone = (TileData)tile.Clone();

            Assert.Equal(TileColor.Yellow, tileClone.color);
            Assert.Equal("Tiles/TileYellow", tileClone.resourcePath);
            Assert.NotSame(tile.matchConfig, tileClone.matchConfig);
            // A colour tile matches by colour alone, as its match config row says.
            Assert.True(tileClone.matchConfig.isMatchedByColor && !tileClone.matchConfig.isMatchedBySource);
            // Gives 6 ids, not only this tile's own.
            Assert.Equal(6, tile.getItemIds().Length);

            // The special tiles copy the nested configs too, not share or drop them.
            foreach (var special in new TileData[] { new MimeticTileData(), new ExplosiveTileData() })
            {
                // Non-default values that the clone must carry over, so a dropped or default field
                // shows.
                special.velocityModifier = 0.5f;
                special.shape = new ShapeData();
                var specialClone = (TileData)special.Clone();
                Assert.NotSame(special.matchConfig, specialClone.matchConfig);
                Assert.NotSame(special.soundConfig, specialClone.soundConfig);
                Assert.NotNull(specialClone.shape);
                Assert.Equal(0.5f, specialClone.velocityModifier);
            }
        }
    }
}
