/*
 * Declares an editor object bound to PowerUpData, adding nothing to its base.
 */
using Priravex.Common.Data;

namespace Priravex.QUASALOR.Editor
{
    public class EditorPowerUp : DBGameObject<PowerUpData>
    {
    }
}
