using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Agent;

namespace QuanoLin.Tests
{
    /// <summary>The live connection's rules: heartbeats are answered, and a server that comes back gets a restarted agent.</summary>
    [TestFixture]
    public class ConnectionRulesTests
    {
        [Test]
        public void Each_heartbeat_is_answered_with_a_ping_to_the_agent_service()
        {
            AgentServerFixture.WaitUntilConnected();
            DateTime before = DateTime.UtcNow;
            Thread.Sleep(2500);
            Assert.That(AgentService.Instance.GetLastSeen(AgentServerFixture.AgentId), Is.GreaterThan(before));
        }

        [Test]
        public void When_the_server_comes_back_the_agent_ends_itself_and_is_started_again()
        {
            AgentServerFixture.WaitUntilConnected();
            int starts = Starts(), polls = Count("Getting instructions on TIMER");
            AgentServerInitializer.Stop();
            Thread.Sleep(2000);
            AgentServerInitializer.Start();

            // The old agent may connect to the restarted server before it ends itself: wait for the new start.
            DateTime until = DateTime.UtcNow.AddSeconds(60);
            while (Starts() == starts && DateTime.UtcNow < until)
            {
                Thread.Sleep(100);
            }
            AgentServerFixture.WaitUntilConnected();
            Assert.That(Starts(), Is.EqualTo(starts + 1));
            // While the socket is down, each new try waits a second longer than the one before.
            Assert.That(Count("Getting instructions on TIMER") - polls, Is.LessThan(10));
            Assert.That(AgentServerFixture.Instruct("Decisions.Agent.Handlers.PingHandler"), Is.Not.Null);
        }

        private static int Starts()
        {
            return Count("Agent " + AgentServerFixture.AgentId + " starting");
        }

        private static int Count(string pattern)
        {
            string log = Path.Combine(AgentServerFixture.Folder, "Logs", "QuanoLin.exe.log");
            using (FileStream file = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return Regex.Matches(new StreamReader(file).ReadToEnd(), pattern).Count;
            }
        }
    }
}
