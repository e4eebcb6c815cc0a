// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
using System;

namespace Ralrolio.Core.Infraestructure.CrossCutting.Logging
{
    public static class LoggerManager
    {
        public static Logger GetLogger<T>()
        {
            return new Logger(typeof(T).Name);
        }
    }

    /// <summary>
    /// Writes each line to the standard output, after its level and its source.
    /// </summary>
    public class Logger
    {
        private readonly string source;

        public Logger(string source)
        {
            this.source = source;
        }

        public void Info(string format, params object[] args)
        {
            Console.WriteLine("INFO " + source + ": " + string.Format(format, args));
        }
    }
}
