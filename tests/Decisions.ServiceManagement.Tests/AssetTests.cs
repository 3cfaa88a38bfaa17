/*
 * Checks that the service-management module's start-up ran every initializer, created the asset
 * folders and seeded the lookup lists, and that an asset made through AssetServiceClient over WCF
 * can be fetched by id, found by agent id and listed, all as the system user context.
 */
using System.Linq;
using Decisions.TaskTracking.Service.Asset;
using Decisions.Tasks.Service.CMDB;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>Assets through AssetService, over WCF through 053's AssetServiceClient.</summary>
    [TestFixture]
    public class AssetTests
    {
        [Test]
        public void Start_up_creates_the_asset_folders_and_seeds_the_lists()
        {
            // Checked first, so that a failed initializer is reported here rather than as a
            // missing list or folder below.
            Assert.That(ServiceManagementFixture.FailedInitializers.Keys, Is.Empty);
            AssetServiceClient client = new AssetServiceClient();
            Assert.That(client.GetAssetStatuses(ServiceManagementFixture.System), Is.Not.Empty);
            Assert.That(client.GetAssetOperationStatuses(ServiceManagementFixture.System), Is.Not.Empty);
            Assert.That(client.GetComputerTypes(ServiceManagementFixture.System), Is.Not.Empty);
            // A manufacturer seeded at start-up, looked up by name.
            Assert.That(client.GetManufacturerByName(ServiceManagementFixture.System, "Apple"), Is.Not.Null);
            Assert.That(FolderService.Instance.Exists(ServiceManagementFixture.System, AssetService.Asset_BASE_FOLDER_ID), Is.True);
            Assert.That(FolderService.Instance.Exists(ServiceManagementFixture.System, AssetService.ITSM_BASE_FOLDER_ID), Is.True);
            Assert.That(FolderService.Instance.Exists(ServiceManagementFixture.System, "TASK DEFINITION FOLDER"), Is.True);
        }

        [Test]
        public void Create_find_and_list_assets()
        {
            AssetServiceClient client = new AssetServiceClient();
            // Unique names keep these records apart from those of other tests and earlier runs in
            // the same database.
            string name = ServiceManagementFixture.Unique("asset");
            string agent = ServiceManagementFixture.Unique("agent");
            // The asset is placed in the asset base folder; Create returns its id.
            string id = client.Create(ServiceManagementFixture.System, name, "an asset", AssetService.Asset_BASE_FOLDER_ID,
                new AssetData { Name = name, AgentId = agent, SerialNumber = "SN-1" });
            Assert.That(id, Is.Not.Null.And.Not.Empty);

            AssetData fetched = client.FetchData(ServiceManagementFixture.System, id);
            Assert.That(fetched.Name, Is.EqualTo(name));
            // The agent id is unique as well, so the lookup can only return this asset.
            Assert.That(client.GetAssetByAgentId(ServiceManagementFixture.System, agent).Name, Is.EqualTo(name));
            Assert.That(client.GetAllAssets(ServiceManagementFixture.System).Select(a => a.Name), Does.Contain(name));
        }
    }
}
