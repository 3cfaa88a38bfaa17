// Stand-in for the platform's type TorveNor.Utilities.Profiler.ProfilerService.
using System;
using System.Diagnostics;

namespace TorveNor.Utilities.Profiler
{
    /// <summary>Times stretches of work: a profile runs until it is disposed, and its time is logged (debug).</summary>
    public static class ProfilerService
    {
        private static readonly Log log = new Log("Profiler");

        public static IDisposable StartProfile(ProfilerType type, string id, string name, int depth)
        {
            return new Profile(type, id ?? name);
        }

        private sealed class Profile : IDisposable
        {
            private readonly ProfilerType type;
            private readonly string id;
            private readonly Stopwatch watch = Stopwatch.StartNew();

            public Profile(ProfilerType type, string id)
            {
                this.type = type;
                this.id = id;
            }

            public void Dispose()
            {
                if (watch.IsRunning)
                {
                    watch.Stop();
                    log.Debug("{0} {1}: {2} ms", type, id, watch.ElapsedMilliseconds);
                }
            }
        }
    }
}
