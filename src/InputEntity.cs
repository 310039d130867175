/// <summary>
/// Entity of the Input context.
/// </summary>
public sealed class InputEntity : Entitas.Entity {

    /// <summary>
    /// The Input context's CreateInput extension calls this. Entitas may hand back a reused
    /// component from its pool, so all six fields are overwritten here before attaching.
    /// </summary>
    public void AddInput(UnityEngine.Vector3 newWorldPosition, UnityEngine.Vector2 newScreenPosition, int newPointerId, int newTapCount, Priravex.QUASALOR.InputType newType, long newTimeStamp) {
        // The same index must go to both CreateComponent and AddComponent, or the pooled component
        // and the entity slot would disagree.
        var index = InputComponentsLookup.Input;
        var component = CreateComponent<Priravex.QUASALOR.InputComponent>(index);
        component.worldPosition = newWorldPosition;
        component.screenPosition = newScreenPosition;
        component.pointerId = newPointerId;
        component.tapCount = newTapCount;
        component.type = newType;
        component.timeStamp = newTimeStamp;
        // Attaching comes last so listeners and groups see a fully filled component; Entitas
        // throws if the entity already has an Input component.
        AddComponent(index, component);
    }
}
