using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when source is set on a game entity.
/// </summary>
[Game]
public sealed class SourceListenerComponent : IComponent {
    public List<ISourceListener> value;
}
