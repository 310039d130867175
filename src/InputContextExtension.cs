/// <summary>
/// Creates an input entity carrying one Input component.
/// </summary>
public static class InputContextExtension {

    public static InputEntity CreateInput(this InputContext context, UnityEngine.Vector3 worldPosition, UnityEngine.Vector2 screenPosition, int pointerId, int tapCount, Priravex.QUASALOR.InputType type, long timeStamp) {
        var entity = context.CreateEntity();
        entity.AddInput(worldPosition, screenPosition, pointerId, tapCount, type, timeStamp);

        return entity;
    }
}
