using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when amount is set on a game entity.
/// </summary>
[Game]
public sealed class AmountListenerComponent : IComponent {
    public List<IAmountListener> value;
}
