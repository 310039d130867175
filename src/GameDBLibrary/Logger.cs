using System;

namespace GameDBLibrary
{
    /// <summary>
    /// Where the library's messages go; the console unless a database sets another logger.
    /// </summary>
    public class Logger
    {
        public Logger()
        {
        }

        public virtual void Log(string message)
        {
            Console.WriteLine(message);
        }

        public virtual void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }

        public virtual void LogException(Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }
}
