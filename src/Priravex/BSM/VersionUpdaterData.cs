/*
 * Serializable container whose nested UpdaterData type has no fields.
 */
using System;

namespace Priravex.BSM
{
    [Serializable]
    public class VersionUpdaterData
    {
        [Serializable]
        public class UpdaterData
        {
        }
    }
}
