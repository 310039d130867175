/*
 * Singleton access point over BoardManagerImpl, adding no members.
 */
namespace Priravex.QUASALOR
{
    public class BoardManager : Singleton<BoardManagerImpl>
    {
    }
}
