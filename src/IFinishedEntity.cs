/// <summary>
/// The Finished members shared by the entities of every context that has the component.
/// </summary>
public interface IFinishedEntity {

    bool isFinished { get; set; }
}
