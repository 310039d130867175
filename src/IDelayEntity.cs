/// <summary>
/// The Delay members shared by the entities of every context that has the component.
/// </summary>
public interface IDelayEntity {

    Priravex.QUASALOR.DelayComponent delay { get; }
    bool hasDelay { get; }

    void AddDelay(float newValue);
    void ReplaceDelay(float newValue);
    void RemoveDelay();
}
