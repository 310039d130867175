/// <summary>
/// Marks components of the Input context.
/// </summary>
public sealed class InputAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public InputAttribute()
        : base("Input") {
    }
}
