/// <summary>
/// The Activated members shared by the entities of every context that has the component.
/// </summary>
public interface IActivatedEntity {

    bool isActivated { get; set; }
}
