/// <summary>
/// Feature that registers RemoveActionAppliedGameSystem, built from contexts, as its single cleanup
/// step.
/// </summary>
public sealed class GameCleanupSystems : Feature {
    public GameCleanupSystems(Contexts contexts) {
        Add(new RemoveActionAppliedGameSystem(contexts));
    }
}
