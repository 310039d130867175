using System;

namespace GameDBLibrary
{
    /// <summary>
    /// The encrypted binary form of a database. It is not read here: the databases ship in the
    /// JSON text form.
    /// </summary>
    public static class BinaryGameDB
    {
        public static string Deserialize(byte[] bytes, string key, string salt)
        {
            throw new NotSupportedException("The encrypted game DB form is not read; load the text form.");
        }
    }
}
