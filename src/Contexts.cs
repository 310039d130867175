/// <summary>
/// The contexts of the game, one instance shared by all code through sharedInstance.
/// </summary>
public partial class Contexts {

    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
    }

    static Contexts _sharedInstance;

    public GameContext game { get; set; }
    public GameStateContext gameState { get; set; }
    public InputContext input { get; set; }

    public Contexts() {
        game = new GameContext();
        gameState = new GameStateContext();
        input = new InputContext();
    }
}
