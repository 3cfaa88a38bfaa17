/*
 * Exercises the application store service end to end through its .NET client. Each test creates an
 * item with a name from AppStoreFixture.Unique, reads it back by id, by name and in listings,
 * attaches module, beta and icon files, and checks the document and icon listings built from them.
 * Unique names matter because a second item of the same name is refused. The extern alias reaches
 * the server assembly's own ApplicationStoreService and ApplicationStoreData under the prefix S,
 * beside the client types of the same names, so validation rules can run on server objects. Every
 * call passes AppStoreFixture.System as its context.
 */
extern alias server;

using System.Linq;
using System.Text;
using Decisions.ApplicationStore.Service.AppStore;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using S = server::Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>The application store's items, through the store service's .NET client.</summary>
    [TestFixture]
    public class StoreItemTests
    {
        /// <summary>
        /// One client is shared by all tests of the fixture.
        /// </summary>
        private readonly ApplicationStoreServiceClient client = new ApplicationStoreServiceClient();

        /// <summary>
        /// Creates an item with the given name, a short description derived from it and a monthly
        /// cloud cost of 12.5, and returns the new item's id. Two tests assert that cost, so a
        /// change here must be made there too.
        /// </summary>
        private string CreateItem(string name)
        {
            return client.CreateAppStoreItem(AppStoreFixture.System, new ApplicationStoreData { CurrentVersionName = name, ShortDescription = "About " + name, CostPerMonthPerUserInCloud = 12.5m });
        }

        /// <summary>
        /// Wraps bytes as an upload titled by name, e.g. "Module" gives the file Module.zip with
        /// the description "Module file". The listing test expects this upload to be reported as
        /// document "Module" of type "zip".
        /// </summary>
        private static TitleDescriptionAndFile File(string name, byte[] contents)
        {
            return new TitleDescriptionAndFile { Title = name, Description = name + " file", File = new FileData(name + ".zip", contents) };
        }

        [Test]
        public void An_item_is_created_and_found_by_id_by_name_and_among_all()
        {
            string name = AppStoreFixture.Unique("Reports");
            string id = CreateItem(name);

            // The item read back must carry the returned id in EntityId1, the field the lookup by
            // name is also checked against.
            ApplicationStoreData byId = client.GetApplicationStoreItemById(AppStoreFixture.System, id);
            Assert.That(byId.CurrentVersionName, Is.EqualTo(name));
            Assert.That(byId.CostPerMonthPerUserInCloud, Is.EqualTo(12.5m));
            Assert.That(byId.EntityId1, Is.EqualTo(id));
            Assert.That(client.GetApplicationStoreItemByName(AppStoreFixture.System, name).EntityId1, Is.EqualTo(id));
            Assert.That(client.GetAllApplicationStoreItems(AppStoreFixture.System).Select(a => a.CurrentVersionName), Does.Contain(name));
            // A name with no item gives null rather than an exception.
            Assert.That(client.GetApplicationStoreItemByName(AppStoreFixture.System, name + "-none"), Is.Null);
        }

        [Test]
        public void A_second_item_of_the_same_name_is_refused()
        {
            string name = AppStoreFixture.Unique("Twice");
            string id = CreateItem(name);
            // Only the second create fails, with a message about the name already existing; the
            // first item and its id stay in place.
            Assert.That(() => CreateItem(name), Throws.Exception.With.Message.Contains("already exist"));

            // Validating the stored item again finds no clash with itself; another item of its name does.
            S.ApplicationStoreData stored = S.ApplicationStoreService.Instance.GetApplicationStoreItemById(AppStoreFixture.System, id);
            Assert.That(ValidationEngine.RunRulesOnObject(stored).Select(i => i.Message), Has.None.Contains("already exist"));
            // A fresh server object with only the name set is a different item from the stored
            // one, so the name rule reports the clash.
            Assert.That(ValidationEngine.RunRulesOnObject(new S.ApplicationStoreData { CurrentVersionName = name }).Select(i => i.Message), Has.Some.Contains("already exist"));
        }

        [Test]
        public void Module_beta_module_and_icon_files_are_added_read_and_updated()
        {
            string id = CreateItem(AppStoreFixture.Unique("Files"));
            // Before any upload the two reads behave differently: a missing icon reads as null,
            // while a missing module file throws with "No Module File".
            Assert.That(client.GetIconData(AppStoreFixture.System, id), Is.Null);
            Assert.That(() => client.GetModuleFile(AppStoreFixture.System, id), Throws.Exception.With.Message.Contains("No Module File"));

            byte[] release1 = AppStoreFixture.Zip("module.xml", "release 1");
            byte[] release2 = AppStoreFixture.Zip("module.xml", "release 2");
            client.AddModuleFile(AppStoreFixture.System, id, File("Module", release1));
            client.AddBetaModuleFile(AppStoreFixture.System, id, File("Beta", Encoding.UTF8.GetBytes("beta 1")));
            // The icon upload is built by hand, with no description, unlike uploads made through
            // File.
            client.AddIconFile(AppStoreFixture.System, id, new TitleDescriptionAndFile { Title = "Icon", File = new FileData("icon.png", new byte[] { 1, 2, 3 }) });

            Assert.That(client.GetModuleFile(AppStoreFixture.System, id).Contents, Is.EqualTo(release1));
            Assert.That(Encoding.UTF8.GetString(client.GetBetaModuleFile(AppStoreFixture.System, id).Contents), Is.EqualTo("beta 1"));
            Assert.That(client.GetIconData(AppStoreFixture.System, id).Contents, Is.EqualTo(new byte[] { 1, 2, 3 }));
            ApplicationStoreData item = client.GetApplicationStoreItemById(AppStoreFixture.System, id);
            // Having a module file and a beta file together does not mark the item as pre-release.
            Assert.That(item.IsPreRelease, Is.False);

            client.UpdateModuleFile(AppStoreFixture.System, id, new FileData("Module.zip", release2));
            client.UpdateBetaModuleFile(AppStoreFixture.System, id, new FileData("Beta.zip", Encoding.UTF8.GetBytes("beta 2")));
            Assert.That(client.GetModuleFile(AppStoreFixture.System, id).Contents, Is.EqualTo(release2));
            Assert.That(Encoding.UTF8.GetString(client.GetBetaModuleFile(AppStoreFixture.System, id).Contents), Is.EqualTo("beta 2"));
            // Updating replaces the contents in place: the item keeps the ModuleFileDocumentID it
            // had after the add.
            Assert.That(client.GetApplicationStoreItemById(AppStoreFixture.System, id).ModuleFileDocumentID, Is.EqualTo(item.ModuleFileDocumentID));

            // Deleting the icon returns the icon read to null, as before any upload.
            client.DeleteItemIcon(AppStoreFixture.System, id);
            Assert.That(client.GetIconData(AppStoreFixture.System, id), Is.Null);
        }

        [Test]
        public void The_documents_of_an_item_and_all_items_with_their_icons_are_listed()
        {
            string name = AppStoreFixture.Unique("Listed");
            string id = CreateItem(name);
            byte[] module = AppStoreFixture.Zip("module.xml", "listed");
            client.AddModuleFile(AppStoreFixture.System, id, File("Module", module));
            client.AddIconFile(AppStoreFixture.System, id, new TitleDescriptionAndFile { Title = "Icon", File = new FileData("icon.png", new byte[] { 9 }) });

            ApplicationStoreDocumentData[] documents = client.GetAllDocumentsByApplicationFolderId(AppStoreFixture.System, id);
            // EquivalentTo ignores order, so this test fixes which documents are listed but not
            // their sequence.
            Assert.That(documents.Select(d => d.DocumentName), Is.EquivalentTo(new[] { "Module", "Icon" }));
            ApplicationStoreDocumentData moduleDocument = documents.Single(d => d.DocumentName == "Module");
            Assert.That(moduleDocument.DocumentType, Is.EqualTo("zip"));
            Assert.That(moduleDocument.FolderId, Is.EqualTo(id));
            Assert.That(moduleDocument.DocumentData.Contents, Is.EqualTo(module));

            // Single fails if the name is listed twice or not at all. The row must carry the item
            // id as its folder id, the raw icon bytes and the cost from CreateItem.
            ApplicationStoreDataResult listed = client.GetAllApplicationStoreItemsWithIcons(AppStoreFixture.System).Single(r => r.ApplicationName == name);
            Assert.That(listed.FolderId, Is.EqualTo(id));
            Assert.That(listed.ApplicationIcon, Is.EqualTo(new byte[] { 9 }));
            Assert.That(listed.CostPerMonthPerUserInCloud, Is.EqualTo(12.5m));
        }
    }
}
