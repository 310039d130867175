using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when selected entity is set on a game entity.
/// </summary>
[Game]
public sealed class SelectedEntityListenerComponent : IComponent {
    public List<ISelectedEntityListener> value;
}
