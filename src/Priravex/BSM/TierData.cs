using Priravex.QUASALOR;
using Priravex.QUASALOR.Editor;
using Priravex.Common.Data;

namespace Priravex.BSM
{
    /// <summary>
    /// Tier list comes from the editor helper, so it depends on Priravex.QUASALOR.Editor being
    /// available.
    /// </summary>
    public class TierData : DBData, IEnumeration
    {
        public string[] getItemIds() {
            return Priravex.QUASALOR.Editor.EditorHelper.getTiers();
        }
    }
}
