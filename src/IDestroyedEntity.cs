/// <summary>
/// The Destroyed members shared by the entities of every context that has the component.
/// </summary>
public interface IDestroyedEntity {

    bool isDestroyed { get; set; }
}
