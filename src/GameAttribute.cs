/// <summary>
/// Tags components for the "Game" context by passing that name to ContextAttribute.
/// </summary>
public sealed class GameAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    public GameAttribute() : base("Game") {
    }
}
