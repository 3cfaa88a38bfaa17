// Stand-in for the platform's type TorveNor.Utilities.Profiler.Heartbeat.CaptureHeartbeat.
namespace TorveNor.Utilities.Profiler.Heartbeat
{
    /// <summary>The process-wide switch of the platform's heartbeat profiling (the stand-in captures nothing).</summary>
    public static class CaptureHeartbeat
    {
        public static bool DISABLE_CAPTURE;
    }
}
