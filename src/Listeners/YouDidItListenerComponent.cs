using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when you did it is set on a game entity.
/// </summary>
[Game]
public sealed class YouDidItListenerComponent : IComponent {
    public List<IYouDidItListener> value;
}
