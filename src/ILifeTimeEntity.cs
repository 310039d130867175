/// <summary>
/// The LifeTime members shared by the entities of every context that has the component.
/// </summary>
public interface ILifeTimeEntity {

    Priravex.QUASALOR.LifeTimeComponent lifeTime { get; }
    bool hasLifeTime { get; }

    void AddLifeTime(float newValue);
    void ReplaceLifeTime(float newValue);
    void RemoveLifeTime();
}
