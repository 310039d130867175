using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: show character finished phase. It carries no data.
    /// </summary>
    [GameState]
    public sealed class ShowCharacterFinishedPhaseComponent : IComponent
    {
    }
}
