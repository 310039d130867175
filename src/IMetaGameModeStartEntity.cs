/// <summary>
/// The MetaGameModeStart members shared by the entities of every context that has the component.
/// </summary>
public interface IMetaGameModeStartEntity {

    Priravex.BSM.MetaGameModeStartComponent metaGameModeStart { get; }
    bool hasMetaGameModeStart { get; }

    void AddMetaGameModeStart(string newGameModeId);
    void ReplaceMetaGameModeStart(string newGameModeId);
    void RemoveMetaGameModeStart();
}
