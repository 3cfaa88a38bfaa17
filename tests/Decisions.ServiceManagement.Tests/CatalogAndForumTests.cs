/*
 * Drives the hardware catalog, mobile catalog and forum service clients over WCF and checks what
 * they store, by reading the records back through the ORM or the clients. Catalog items turn into
 * assets of the type they name. Hardware request settings keep their approval chain. Forum topics
 * are folders, and their posts are comments that an administrator context adds and the forum then
 * orders and marks.
 */
using System;
using System.Linq;
using Decisions.ServiceManagement.Forum;
using Decisions.Tasks.Service.CMDB;
using Decisions.TaskTracking.Service.Asset;
using Decisions.TaskTracking.Service.CMDB.Configuration_Items;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>The hardware and mobile catalogs and the forum, over WCF through 053's clients.</summary>
    [TestFixture]
    public class CatalogAndForumTests
    {
        [Test]
        public void A_hardware_catalog_item_makes_an_asset_of_its_type()
        {
            string name = ServiceManagementFixture.Unique("Workstation ");
            HardwareCatalogServiceClient client = new HardwareCatalogServiceClient();
            // FullTypeName decides which asset type is created; the new asset is found afterwards
            // by its unique name.
            client.CreateAssetFromHardwareCatalogItem(ServiceManagementFixture.System, new HardwareCatalogItem
            {
                EntityName = name,
                EntityDescription = "from the catalog",
                FullTypeName = typeof(Computer).FullName,
                SerialNumber = "HW-1",
            });
            Computer computer = new ORM<Computer>().Fetch().SingleOrDefault(c => c.Name == name);
            Assert.That(computer, Is.Not.Null);
            Assert.That(computer.SerialNumber, Is.EqualTo("HW-1"));
        }

        [Test]
        public void The_hardware_request_approval_chain_is_stored_with_the_settings()
        {
            HardwareRequestSettings settings = new HardwareRequestSettings { Title = "Hardware", ApprovalChain = new TorveNor.ServiceLayer.Services.Approvals.ApprovalChain { Approvers = new[] { new TorveNor.ServiceLayer.Services.Approvals.ApproverInfo { ApproverId = "manager" } } } };
            new HardwareCatalogServiceClient().SetSettings(ServiceManagementFixture.System, settings);

            // Single expects exactly one settings record in the database.
            HardwareRequestSettings stored = new ORM<HardwareRequestSettings>().Fetch().Single();
            Assert.That(stored.ApprovalChain, Is.Not.Null, "the approval chain is read back from the database");
            Assert.That(stored.ApprovalChain.Approvers.Single().ApproverId, Is.EqualTo("manager"));
        }

        [Test]
        public void A_mobile_catalog_item_makes_a_cell_phone_asset()
        {
            string name = ServiceManagementFixture.Unique("Phone ");
            MobilePhoneCatalogClient client = new MobilePhoneCatalogClient();
            // The device is added to the catalog and then fetched back, because the asset is made
            // from the stored catalog item; the model "X-2" must stay unique for the Single to
            // succeed.
            client.AddMobilePhoneDevice(ServiceManagementFixture.System, new MobileDeviceCatalogItem { EntityName = "Handset X", DeviceModel = "X-2", CarrierName = "Carrier A" });
            MobileDeviceCatalogItem item = client.GetAllMobileDeviceCatalogItems(ServiceManagementFixture.System).Single(i => i.DeviceModel == "X-2");

            // Name, catalog item, carrier, phone number, tag, serial number and the assigned
            // account in that order.
            client.CreateMobilePhoneAsset(ServiceManagementFixture.System, name, item, new MobilePhoneCarrier { EntityName = "Carrier A" }, "555-0100", "TAG-7", "SN-7",
                TorveNor.ServiceLayer.Services.Accounts.AccountService.AdministratorAccountId);
            CellPhone phone = new ORM<CellPhone>().Fetch().SingleOrDefault(c => c.Name == name);
            Assert.That(phone, Is.Not.Null);
            Assert.That(phone.Model, Is.EqualTo("X-2"));
            Assert.That(phone.SerialNumber, Is.EqualTo("SN-7"));
            Assert.That(phone.AssignedToAccount, Is.EqualTo(TorveNor.ServiceLayer.Services.Accounts.AccountService.AdministratorAccountId));
        }

        [Test]
        public void Forum_topic_posts_and_favourite()
        {
            AbstractUserContext system = ServiceManagementFixture.System;
            // category is set inside the using block below; title is the topic's unique name.
            string category, title = ServiceManagementFixture.Unique("Printers ");
            // The folder call runs with the system context registered, and the registration ends
            // when the block does.
            using (UserContextHolder.Register(system))
            {
                // The category is created as a subfolder of the ITSM base folder and its new
                // folder id is returned.
                category = FolderService.Instance.CreateSubFolder(system, null, ServiceManagementFixture.Unique("Hardware "), typeof(DefaultFolderBehavior).FullName, AssetService.ITSM_BASE_FOLDER_ID);
            }
            ForumServiceClient forum = new ForumServiceClient();
            forum.CreateTopic(system, category, title, "Which printer?");
            // A topic is stored as a subfolder of its category, found here by its title.
            Folder topic = FolderService.Instance.GetSubFolders(system, category).Single(f => f.EntityName == title);

            // Posts are comments on the topic, added by a user (the administrator) as the portal adds them.
            TorveNor.ServiceLayer.Services.Accounts.AccountService accounts = TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance;
            // A password is set so that a password-based context for the administrator can be
            // obtained.
            accounts.SetPassword(system, TorveNor.ServiceLayer.Services.Accounts.AccountService.AdministratorAccountId, "admin-pass");
            AbstractUserContext admin = accounts.GetPasswordUserContext("admin@localhost", "admin-pass");
            string first, second;
            // Both comments are added while the administrator context is registered, so the
            // administrator is their author.
            using (UserContextHolder.Register(admin))
            {
                first = TorveNor.ServiceLayer.Services.Comment.CommentService.Instance.AddQuickComment(admin, topic.FolderID, "The laser one");
                second = TorveNor.ServiceLayer.Services.Comment.CommentService.Instance.AddQuickComment(admin, topic.FolderID, "The inkjet");
            }
            // Only the first post is marked, so the check below also covers the order.
            forum.MarkPostAsFavorite(system, first);

            TopicPosts[] posts = forum.FetchTopicPosts(system, topic.FolderID);
            Assert.That(posts.Length, Is.EqualTo(2));
            Assert.That(posts[0].IsPostFavorite, Is.True, "the favourite comes first");
            Assert.That(posts[0].PostDescription ?? posts[0].PostName, Does.Contain("laser"));
            Assert.That(posts[0].PostCreatedBy, Is.EqualTo("admin"), "the author is the name before '@'");
        }
    }
}
