using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using UnityEngine;

using Priravex;
using Priravex.QUASALOR;
using Priravex.QUASALOR.Editor;

/// <summary>
/// Does the Unity editor's part, outside play: has the BoardFactory build a level's first board
/// (which gives it its EditorBoard), populates it and prints its cells, its checks and the board
/// data it exports.
/// </summary>
public static class EditorMode
{
    public static int Run(string levelId)
    {
        Application.isPlaying = false;
        Singleton<DataManagerImpl>.instance.Init();
        Singleton<LevelManagerImpl>.instance.Init();

        LevelJson levelJson = Singleton<LevelManagerImpl>.instance.GetLevelJson(levelId);
        if (levelJson == null)
        {
            Console.WriteLine("unknown level: " + levelId);
            return 1;
        }

        Contexts.sharedInstance.game.ReplaceBoardService(new UnityBoardService(Contexts.sharedInstance));
        var factory = new GameObject("BoardFactory").AddComponent<BoardFactory>();
        factory.Init();
        GameEntity board = factory.CreateGameEntity(levelJson.boardDataList[0]);
        EditorBoard editorBoard = ((Component)board.board.instance).GetComponent<EditorBoard>();
        editorBoard.Populate();

        Console.WriteLine("board " + editorBoard.Data.boardId + " of " + levelId + ":");
        foreach (EditorCell cell in editorBoard.GetComponentsInChildren<EditorCell>())
        {
            string spawns = "";
            foreach (CellConfigData config in cell.Data.configurations)
            {
                spawns += " " + config.configId + ": " + (config.tileId != null ? "tile " + config.tileId
                    : config.groupId != null ? "group " + config.groupId : "empty");
            }
            Console.WriteLine("  cell " + cell.Data.boardPosition.value + " " + cell.Data.id + spawns);
        }
        Console.WriteLine("cells right: " + (editorBoard.HaveCellsRightConfiguration() ? "yes" : "no")
            + ", board right: " + (editorBoard.IsRightConfigured() ? "yes" : "no"));
        // As the level file writes it: enums by name, no null keys.
        Console.WriteLine(JsonConvert.SerializeObject(editorBoard.GetBoardData(), new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() }
        }));
        return 0;
    }
}
