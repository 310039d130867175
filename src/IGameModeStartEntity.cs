/// <summary>
/// The GameModeStart members shared by the entities of every context that has the component.
/// </summary>
public interface IGameModeStartEntity {

    Priravex.QUASALOR.GameModeStartComponent gameModeStart { get; }
    bool hasGameModeStart { get; }

    void AddGameModeStart(string newGameModeId);
    void ReplaceGameModeStart(string newGameModeId);
    void RemoveGameModeStart();
}
