// Stand-in for the platform's type TorveNor.Log.
using System;

namespace TorveNor
{
    /// <summary>
    /// A named log. Warnings and errors go to standard error; debug and info lines only when the
    /// setting TORVENOR_LOG (an environment variable) is "debug".
    /// </summary>
    public class Log
    {
        private static readonly bool debug = string.Equals(Environment.GetEnvironmentVariable("TORVENOR_LOG"), "debug", StringComparison.OrdinalIgnoreCase);

        private readonly string category;

        public Log()
            : this("Default")
        {
        }

        public Log(string category)
        {
            this.category = category;
        }

        public Log(Type type)
            : this(type.Name)
        {
        }

        public void Debug(string message, params object[] args)
        {
            Write(debug, "DEBUG", null, message, args);
        }

        public void Info(string message, params object[] args)
        {
            Write(debug, "INFO", null, message, args);
        }

        public void Warn(string message, params object[] args)
        {
            Write(true, "WARN", null, message, args);
        }

        public void Warn(Exception exception, string message, params object[] args)
        {
            Write(true, "WARN", exception, message, args);
        }

        public void Error(string message, params object[] args)
        {
            Write(true, "ERROR", null, message, args);
        }

        public void Error(Exception exception)
        {
            Write(true, "ERROR", exception, null, null);
        }

        public void Error(Exception exception, string message, params object[] args)
        {
            Write(true, "ERROR", exception, message, args);
        }

        public void Fatal(string message, params object[] args)
        {
            Write(true, "FATAL", null, message, args);
        }

        public void Fatal(Exception exception, string message, params object[] args)
        {
            Write(true, "FATAL", exception, message, args);
        }

        public void LogDebug(string message)
        {
            Debug(message);
        }

        public void LogDebug(object source, string message, params object[] args)
        {
            Debug(message, args);
        }

        public void LogInfo(object source, string message, params object[] args)
        {
            Info(message, args);
        }

        public void LogWarn(object source, string message, params object[] args)
        {
            Warn(message, args);
        }

        public void LogError(Exception exception, string message, params object[] args)
        {
            Error(exception, message, args);
        }

        public void LogError(object source, Exception exception, string message, params object[] args)
        {
            Error(exception, message, args);
        }

        private void Write(bool shown, string level, Exception exception, string message, object[] args)
        {
            if (!shown)
            {
                return;
            }
            string text = message;
            if (message != null && args != null && args.Length > 0)
            {
                try
                {
                    text = string.Format(message, args);
                }
                catch (FormatException)
                {
                }
            }
            Console.Error.WriteLine("[{0}] {1}: {2}{3}", level, category, text, exception == null ? "" : (text == null ? "" : ": ") + exception);
        }
    }
}
