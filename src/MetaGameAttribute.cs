/// <summary>
/// Marks components of the MetaGame context, the one MetaGameEntity belongs to.
/// </summary>
public sealed class MetaGameAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public MetaGameAttribute()
        : base("MetaGame") {
    }
}
