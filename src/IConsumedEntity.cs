/// <summary>
/// The Consumed members shared by the entities of every context that has the component.
/// </summary>
public interface IConsumedEntity {

    bool isConsumed { get; set; }
}
