// Stand-in for SmartLocalization's LanguageManager: a plain type that the game's SmartLocalization fragment names, no members.
namespace SmartLocalization
{
    public class LanguageManager { }
}
