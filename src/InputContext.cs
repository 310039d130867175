/// <summary>
/// Holds the pointer inputs, one entity each, for the input systems to read.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {

    public InputContext()
        : base(InputComponentsLookup.TotalComponents, 0, new Entitas.ContextInfo("Input", InputComponentsLookup.componentNames, InputComponentsLookup.componentTypes), entity => new Entitas.SafeAERC(entity)) {
    }
}
