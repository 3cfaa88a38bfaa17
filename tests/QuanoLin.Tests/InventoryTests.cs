using System;
using System.Linq;
using System.ServiceModel;
using Decisions.TaskTracking.Service.Asset;
using Decisions.Tasks.Service.CMDB;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Host;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace QuanoLin.Tests
{
    /// <summary>Inventory (031): the agent registers its computer as an asset through the asset service.</summary>
    [TestFixture]
    public class InventoryTests
    {
        [Test]
        public void Inventory_registers_this_computer_as_an_asset()
        {
            // The service-management module's licence check refuses it in the host, so its asset
            // service (the code behind the check) is hosted here as the host would host it.
            using (ServiceHost assets = new ServiceHost(typeof(AssetService), new Uri(ServiceClientFactory.BaseUrl + "AssetService")))
            {
                assets.AddServiceEndpoint(typeof(AssetService).GetInterfaces().Single(i => i.Name == "IAssetService"), ServiceClientFactory.Binding, "");
                assets.Description.Behaviors.Add(new PlatformServiceBehavior());
                assets.Open();

                // A second run finds the asset of the first by the agent's id and adds none.
                for (int run = 0; run < 2; run++)
                    Assert.That(AgentServerFixture.Instruct("Decisions.ServiceManagement.AgentHandlers.GetInventoryHandler"), Is.Not.Null);

                AssetService service = new AssetService();
                SystemUserContext system = new SystemUserContext();
                Folder asset = service.GetAll(system).Single(f => f.EntityName == "Test asset");
                Computer computer = new ORM<Computer>().Fetch(asset.FolderID);
                Assert.That(computer.Name, Is.EqualTo(Environment.MachineName));
                Assert.That(computer.OSName, Is.Not.Empty);
            }
        }
    }
}
