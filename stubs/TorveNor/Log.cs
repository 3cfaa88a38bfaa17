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

        public bool IsDebugEnabled
        {
            get { return debug; }
        }

        public void Exception(Exception exception)
        {
            Write(true, "ERROR", exception, null, null);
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

        public void LogInfo(string message)
        {
            Info(message);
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

        public void LogError(object source, Exception exception)
        {
            Error(exception);
        }

        /// <summary>Logs the exception at error level.</summary>
        public void LogException(object source, Exception exception)
        {
            Error(exception);
        }

        public void LogError(object source, string message, params object[] args)
        {
            Error(message, args);
        }

        public bool IsErrorEnabled
        {
            get { return true; }
        }

        /// <summary>A file that every line, debug and info too, is added to (a program's own log); null for none.</summary>
        public static string FilePath { get; set; }

        /// <summary>The platform's log file: FilePath, else Logs/platform.log beside the program.</summary>
        public static string LogFilePath
        {
            get { return FilePath ?? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "platform.log"); }
        }

        private static readonly object fileLock = new object();

        private void Write(bool shown, string level, Exception exception, string message, object[] args)
        {
            string file = FilePath;
            if (!shown && file == null)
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
            string line = string.Format("[{0}] {1}: {2}{3}", level, category, text, exception == null ? "" : (text == null ? "" : ": ") + exception);
            if (file != null)
            {
                lock (fileLock)
                {
                    System.IO.File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + line + Environment.NewLine);
                }
            }
            if (shown)
            {
                Console.Error.WriteLine(line);
            }
        }

        /// <summary>Logs an error.</summary>
        public void LogError(Exception exception)
        {
            LogError((object)null, exception);
        }
    }
}
