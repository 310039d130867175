/// <summary>
/// Gives the Input context its one component index, its component count, and name and type arrays
/// in the same index order, which InputContext passes into its ContextInfo.
/// </summary>
public static class InputComponentsLookup {

    public const int Input = 0;

    public const int TotalComponents = 1;

    public static readonly string[] componentNames = {
        "Input"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(Priravex.QUASALOR.InputComponent)
    };
}
