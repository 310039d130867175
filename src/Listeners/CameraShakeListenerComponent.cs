using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when camera shake is set on a game entity.
/// </summary>
[Game]
public sealed class CameraShakeListenerComponent : IComponent {
    public List<ICameraShakeListener> value;
}
