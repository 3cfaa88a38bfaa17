/*
 * Logging hook with debug and warning output plus a debug-enabled check.
 */
namespace WelriFen
{
    public interface ILogAdapter
    {
        bool IsDebugEnabled();

        void LogDebug(string message, params object[] parameters);
        void LogWarn(string message, params object[] parameters);
    }
}
