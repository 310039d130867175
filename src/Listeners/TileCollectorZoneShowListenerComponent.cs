using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when tile collector zone show is set on a game entity.
/// </summary>
[Game]
public sealed class TileCollectorZoneShowListenerComponent : IComponent {
    public List<ITileCollectorZoneShowListener> value;
}
