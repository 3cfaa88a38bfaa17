/*
 * Runs the steps the host offers for stored SharePoint list definitions against a SharePointServer
 * on a free loopback port that accepts one user. One-time setup creates three lists on the server,
 * stores a definition for each plus a "Locked" one with a wrong password, and only then starts the
 * host. Steps are found by name and by the category "Integration/Sharepoint/Team/" plus the list
 * name. Run fills the inputs from name/value pairs without judging the outcome, Succeed requires
 * the Success exit, and Get reads item properties by reflection because each list has its own item
 * type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Decisions.Sharepoint;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Host;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.Sharepoint.Tests
{
    /// <summary>
    /// The steps the SharePoint step factory makes for stored list definitions, as the host lists
    /// and runs them, against the SharePoint stand-in (stubs/SharePoint) through the CSOM stand-in.
    /// </summary>
    [TestFixture]
    public class SharePointStepsTests
    {
        /// <summary>
        /// The only account the server accepts; every definition except "Locked" signs in with it.
        /// </summary>
        private const string User = "sp@example.com";
        private const string Password = "sp-pass";
        private string database;
        private SharePointServer.SharePointServer server;
        private ModuleHost host;

        [OneTimeSetUp]
        public void Start()
        {
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // The site URL carries the "/sites/dev" path, and server.Site.Url reports it back for
            // the settings below.
            server = new SharePointServer.SharePointServer("http://127.0.0.1:" + FreePort() + "/sites/dev", new Dictionary<string, string> { { User, Password } });
            // Fields are given as "Name/Type" strings; the flag is true only for Documents, which
            // is defined below as a DocumentLibrary.
            server.Site.AddList("Tasks", false, "Priority/Number", "Done/Boolean");
            server.Site.AddList("Documents", true);
            server.Site.AddList("Archive", false);

            // Shared by the Tasks, Documents and Archive definitions.
            SharePointSettings settings = new SharePointSettings { TargetSiteUrl = server.Site.Url, UserName = User, Password = Password };
            // The non-text fields name their .NET type in FieldTypeName, and the item values the
            // tests pass and read back are double and bool to match.
            Define("Tasks", SharePointListType.List, settings,
                new SharePointListItemField { FieldName = "Title", InternalName = "Title", SharePointFieldType = "Text" },
                new SharePointListItemField { FieldName = "Priority", InternalName = "Priority", SharePointFieldType = "Number", FieldTypeName = typeof(double).FullName },
                new SharePointListItemField { FieldName = "Done", InternalName = "Done", SharePointFieldType = "Boolean", FieldTypeName = typeof(bool).FullName });
            Define("Documents", SharePointListType.DocumentLibrary, settings,
                new SharePointListItemField { FieldName = "Title", InternalName = "Title", SharePointFieldType = "Text" });
            // Archive has no extra fields, yet the paging test still sets Title on its items.
            Define("Archive", SharePointListType.List, settings);
            // Locked has the wrong password, so its steps end on the Error path with a 401 in the
            // message.
            Define("Locked", SharePointListType.List, new SharePointSettings { TargetSiteUrl = server.Site.Url, UserName = User, Password = "wrong" });
            // The host starts only once every definition is stored.
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            server.Dispose();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        private static void Define(string name, SharePointListType type, SharePointSettings settings, params SharePointListItemField[] fields)
        {
            // CategoryName "Team" is the segment Run expects in each step's category path.
            new SharePointListItem { ListName = name, CategoryName = "Team", ListType = type, Fields = fields, Settings = settings, EntityFolderID = "SHAREPOINT_LISTS_FOLDER" }.Store();
        }

        /// <summary>
        /// Port 0 lets the OS pick a free port, which is released again for the server to bind.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private ResultData Run(string list, string step, params object[] namesAndValues)
        {
            // SingleOrDefault throws if two steps share name and category, and gives null when
            // none match, which the next assertion reports with the step and list names.
            FlowStep found = host.Steps.SingleOrDefault(s => s.Name == step && s.Category == "Integration/Sharepoint/Team/" + list);
            Assert.That(found, Is.Not.Null, "step " + step + " of " + list);
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                inputs[(string)namesAndValues[i]] = namesAndValues[i + 1];
            // The exit path is not checked here, so the failure test can inspect the Error result
            // itself.
            return found.Run(inputs);
        }

        private ResultData Succeed(string list, string step, params object[] namesAndValues)
        {
            ResultData result = Run(list, step, namesAndValues);
            // The step's "Error Message" output goes into the assertion message, so a failed call
            // shows why.
            Assert.That(result.ExitPointName, Is.EqualTo("Success"), step + ": " + result["Error Message"]);
            return result;
        }

        private static object Get(object item, string property)
        {
            // GetProperty gives null for an unknown name, which then fails as a
            // NullReferenceException.
            return item.GetType().GetProperty(property).GetValue(item);
        }

        [Test]
        public void List_items_are_added_got_updated_fetched_and_deleted()
        {
            // The new item's ID comes back as a string, while items expose it as the int property
            // Id.
            string report = (string)Succeed("Tasks", "Add Item", "Title", "Write report", "Priority", 2.0, "Done", false)["ID"];
            string review = (string)Succeed("Tasks", "Add Item", "Title", "Review", "Priority", 1.0, "Done", true)["ID"];

            Array items = (Array)Succeed("Tasks", "Get All Items")["Items"];
            // The array's element type is the data type made for the Tasks list,
            // "Decisions.SharePoint.Tasks".
            Assert.That(items.GetType().GetElementType().FullName, Is.EqualTo("Decisions.SharePoint.Tasks"), "the list's data type");
            Assert.That(items.Cast<object>().Select(i => Get(i, "Title")), Is.EquivalentTo(new[] { "Write report", "Review" }));

            // Only Priority is passed, and the next checks show Title is kept.
            Succeed("Tasks", "Update Item", "ID", report, "Priority", 5.0);
            object updated = ((Array)Succeed("Tasks", "Get All Items")["Items"]).Cast<object>().Single(i => (int)Get(i, "Id") == int.Parse(report));
            Assert.That(Get(updated, "Priority"), Is.EqualTo(5.0));
            Assert.That(Get(updated, "Title"), Is.EqualTo("Write report"));

            // Each FetchFilter names a field and an operator, and its value comes from the input
            // of the same name: Priority > 3 and Done == false match "Write report" (5, false) but
            // not "Review" (1, true).
            Array fetched = (Array)Succeed("Tasks", "Fetch Items",
                "Filters", new[] { new FetchFilter { FieldName = "Priority", MatchType = SharePointOperators.GreaterThan }, new FetchFilter { FieldName = "Done", MatchType = SharePointOperators.Equals } },
                "Priority", 3.0, "Done", false)["Items"];
            Assert.That(fetched.Cast<object>().Select(i => Get(i, "Title")), Is.EqualTo(new[] { "Write report" }));

            // Deleting "Review" leaves only "Write report", so the list length drops to 1.
            Succeed("Tasks", "Delete Item", "ID", review);
            Assert.That(((Array)Succeed("Tasks", "Get All Items")["Items"]).Length, Is.EqualTo(1));
        }

        [Test]
        public void Items_come_a_page_at_a_time()
        {
            foreach (string title in new[] { "one", "two", "three" })
                Succeed("Archive", "Add Item", "Title", title);

            // With three items and "Max Results" 2, the first page holds 2.
            ResultData first = Succeed("Archive", "Get All Items", "Paginate", true, "Max Results", 2);
            Assert.That(((Array)first["Items"]).Length, Is.EqualTo(2));
            // Passing the first page's "Current Pagination Position" back in fetches the remaining
            // item.
            ResultData second = Succeed("Archive", "Get All Items", "Paginate", true, "Max Results", 2, "Pagination Position", first["Current Pagination Position"]);
            Assert.That(((Array)second["Items"]).Length, Is.EqualTo(1));
            // A null PagingInfo is how the last page is marked.
            Assert.That(((PaginationPosition)second["Current Pagination Position"]).PagingInfo, Is.Null, "the last page");
        }

        [Test]
        public void Folders_are_added_and_found()
        {
            // A slash in the path gives a nested folder.
            Succeed("Documents", "Add Folder", "Folder Path", "2024/Q1");

            Assert.That(Succeed("Documents", "Folder Exists", "Folder Path", "2024/Q1")["Exists"], Is.True);
            // A folder that was never added gives Exists false on the Success path, not an error.
            Assert.That(Succeed("Documents", "Folder Exists", "Folder Path", "2024/Q2")["Exists"], Is.False);
        }

        [Test]
        public void Documents_are_uploaded_read_and_deleted()
        {
            Succeed("Documents", "Add Document", "File Name", "plan.txt", "Document Data", Encoding.UTF8.GetBytes("the plan"), "Title", "Plan");

            // Single fails if more than one document titled "Plan" exists.
            object document = ((Array)Succeed("Documents", "Get All Documents")["Items"]).Cast<object>().Single(i => (string)Get(i, "Title") == "Plan");
            // The File property holds the uploaded bytes as FileData.Contents, decoded here as
            // UTF-8.
            Assert.That(Encoding.UTF8.GetString(((FileData)Get(document, "File")).Contents), Is.EqualTo("the plan"));

            // This delete step is found by its name alone and takes the settings and library as
            // inputs instead of from a stored definition.
            ResultData deleted = host.FindStep("SharePoint Delete Document Step").Run(new Dictionary<string, object>
            {
                { "Sharepoint Settings", new SharePointSettings { TargetSiteUrl = server.Site.Url, UserName = User, Password = Password } },
                { "Document Library", "Documents" }, { "Folder Name", null }, { "File Name", "plan.txt" }
            });
            Assert.That(deleted.ExitPointName, Is.EqualTo("Success"), (string)deleted["Error Message"]);
            // Checks the server directly: with Folder Name null the file sat in the library's
            // root.
            Assert.That(server.Site.FindDocument(server.Site.GetList("Documents").RootUrl + "/plan.txt"), Is.Null);
        }

        [Test]
        public void Failures_end_on_the_error_path_with_the_message()
        {
            // A null ID ends on Error with this exact message before SharePoint is called.
            ResultData noId = Run("Tasks", "Update Item", "ID", null, "Document Data", null);
            Assert.That(noId.ExitPointName, Is.EqualTo("Error"));
            Assert.That(noId["Error Message"], Is.EqualTo("List item ID is null or missing"));
            // No item 999 is ever created, so the server's "Item does not exist" reaches the
            // message.
            ResultData missing = Run("Tasks", "Delete Item", "ID", "999");
            Assert.That(missing.ExitPointName, Is.EqualTo("Error"));
            StringAssert.Contains("Item does not exist", (string)missing["Error Message"]);
            ResultData locked = Run("Locked", "Get All Items");
            Assert.That(locked.ExitPointName, Is.EqualTo("Error"));
            StringAssert.Contains("401", (string)locked["Error Message"]);
        }
    }
}
