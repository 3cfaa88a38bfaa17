// Stand-in for the platform's type TorveNor.Log: its LogDebug(message, args) and LogError(message,
// args) forms. They are extension methods so that the many calls LogDebug(null, "text") keep binding
// to Log.LogDebug(object source, string message, ...), as instance forms would make them ambiguous.
namespace TorveNor
{
    public static class LogExtensions
    {
        public static void LogDebug(this Log log, string message, params object[] args)
        {
            log.Debug(message, args);
        }

        public static void LogError(this Log log, string message, params object[] args)
        {
            log.Error(message, args);
        }
    }
}
