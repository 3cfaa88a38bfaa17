using System;
using System.Linq;
using System.Threading;
using Decisions.Tasks.Service.CMDB;
using Decisions.TaskTracking.Service.Asset;
using NUnit.Framework;
using TorveNor.Data.ORMapper;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>Network discovery over a range of 127.0.0.x addresses (all of which answer ping).</summary>
    [TestFixture]
    public class DiscoveryTests
    {
        [Test]
        public void Discovery_needs_both_ends_of_the_range()
        {
            AssetService service = new AssetService();
            Assert.Throws<ArgumentException>(() => service.DiscoverAssetsOnNetwork(ServiceManagementFixture.System, new DiscoverySettings { StartIP = "", EndIP = "127.0.0.3" }));
            Assert.Throws<ArgumentException>(() => service.DiscoverAssetsOnNetwork(ServiceManagementFixture.System, new DiscoverySettings { StartIP = "127.0.0.1", EndIP = null }));
        }

        [Test]
        public void Discovery_over_a_range_creates_a_computer_for_each_address_that_answers()
        {
            // The range is parsed as the start's subnet and the last octets of both ends.
            new AssetServiceClient().DiscoverAssetsOnNetwork(ServiceManagementFixture.System, new DiscoverySettings { StartIP = "127.0.0.21", EndIP = "127.0.0.23" });
            string[] wanted = { "127.0.0.21", "127.0.0.22", "127.0.0.23" };
            string[] found = new string[0];
            for (int i = 0; i < 300 && found.Length < wanted.Length; i++)
            {
                Thread.Sleep(200);
                // A computer is named by the reverse lookup of its address, else "Unknown: <ip>";
                // its adapter holds the address.
                Computer[] discovered = (new ORM<Computer>().Fetch() ?? new Computer[0]).Where(c => c.Description == "Discovered Asset").ToArray();
                found = discovered.SelectMany(c => (c.NetworkAdapters ?? new NetworkAdapter[0]).Select(a => a.IPAddress).Concat(new[] { (c.Name ?? "").Replace("Unknown: ", "") }))
                    .Where(wanted.Contains).Distinct().ToArray();
            }
            Assert.That(found, Is.EquivalentTo(wanted));
        }
    }
}
