// Stand-in for the agent's bootstrapper:
//   AgentBootstrapper.exe [settings file]
// runs the agent (QuanoLin.exe beside it, under the same runtime) and starts it again whenever it
// ends (the agent ends itself when the server it lost comes back, to load what the server may have
// updated). SIGINT or SIGTERM stops the agent and the bootstrapper.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace AgentBootstrapper
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string agent = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuanoLin.exe");
            string runtime = Process.GetCurrentProcess().MainModule.FileName;
            string arguments = string.Join(" ", new[] { agent }.Concat(args.Select(Path.GetFullPath)).Select(a => "\"" + a + "\""));
            Process current = null;
            bool stopping = false;
            new Thread(() =>
            {
                UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
                stopping = true;
                try { current?.Kill(); } catch (InvalidOperationException) { }
            }) { IsBackground = true }.Start();
            while (true)
            {
                Console.WriteLine("Starting the agent.");
                current = Process.Start(new ProcessStartInfo(runtime, arguments) { UseShellExecute = false });
                current.WaitForExit();
                Console.WriteLine("The agent ended ({0}).", current.ExitCode);
                if (stopping)
                {
                    return 0;
                }
                Thread.Sleep(2000);
            }
        }
    }
}
