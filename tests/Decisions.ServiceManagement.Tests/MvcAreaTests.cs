/*
 * Runs the web layout under nginx and a FastCGI Mono server on free local ports. It then calls two
 * MVC component endpoints over HTTP as the signed-in administrator and checks their effect through
 * the services in process. One-time setup copies the layout to a new temporary folder, fills its
 * bin folder, rewrites the nginx ports, starts both servers, waits for their ports and logs in.
 * Every request then carries that session in a cookie. Teardown stops nginx, kills whatever is
 * still running and deletes the folder. The last test calls the folder-data helper directly and
 * needs no server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Decisions.TaskTracking.Service;
using Decisions.TaskTracking.Service.FlowSteps;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Classification;
using NUnit.Framework;
using TorveNor;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>
    /// The MVC area (045) as the build lays it out (servicemanagement-web/), run by the ASP.NET
    /// server (fastcgi-mono-server4) behind nginx, called by a signed-in user of the portal.
    /// </summary>
    [TestFixture]
    public class MvcAreaTests
    {
        /// <summary>
        /// Every server that setup starts. WaitForPort gives up as soon as any of them has exited,
        /// and teardown kills those still running.
        /// </summary>
        private readonly List<Process> processes = new List<Process>();
        /// <summary>
        /// Stays null until setup has chosen the folder, which tells teardown whether anything was
        /// started.
        /// </summary>
        private string webRoot;
        private string webUrl;
        /// <summary>
        /// Session value from the administrator's login, sent as a cookie by Get on every request.
        /// </summary>
        private string session;

        [OneTimeSetUp]
        public void StartWebApplication()
        {
            // A new folder for each run, so nothing from another run can be found or overwritten.
            webRoot = Path.Combine(Path.GetTempPath(), "servicemanagement-web-" + Guid.NewGuid().ToString("N"));
            CopyFolder(Path.Combine(TestContext.CurrentContext.TestDirectory, "servicemanagement-web"), webRoot);
            // The build lays out bin/ beside the program only; here it takes the program's assemblies
            // from the test's folder, as 045's build does (not the Silverlight parts, not the test run's).
            string[] notInBin = { "Decisions.ServiceManagement.UI.SL", "Decisions.SL.UI", "welnotec", "nunit", "NUnit3.TestAdapter", "Microsoft.TestPlatform", "Microsoft.VisualStudio", "testhost" };
            Directory.CreateDirectory(Path.Combine(webRoot, "bin"));
            // Copies every assembly in the test folder except test assemblies and those whose file
            // name starts with one of the excluded prefixes (case ignored). A file the layout
            // already has in bin is kept, not overwritten.
            foreach (string dll in Directory.GetFiles(TestContext.CurrentContext.TestDirectory, "*.dll").Where(f => !f.EndsWith(".Tests.dll") && !notInBin.Any(n => Path.GetFileName(f).StartsWith(n, StringComparison.OrdinalIgnoreCase))))
                if (!File.Exists(Path.Combine(webRoot, "bin", Path.GetFileName(dll))))
                    File.Copy(dll, Path.Combine(webRoot, "bin", Path.GetFileName(dll)));
            // nginx listens on the first port and forwards to the ASP.NET server on the second.
            int webPort = ServiceManagementFixture.FreePort(), aspNetPort = ServiceManagementFixture.FreePort();
            webUrl = "http://127.0.0.1:" + webPort + "/";
            // The layout's nginx.conf names two fixed local addresses, and each is swapped for the
            // free port in the same role. The config must therefore still contain those exact
            // strings.
            File.WriteAllText(Path.Combine(webRoot, "nginx.conf"), File.ReadAllText(Path.Combine(webRoot, "nginx.conf"))
                .Replace("127.0.0.1:9050", "127.0.0.1:" + webPort).Replace("127.0.0.1:9051", "127.0.0.1:" + aspNetPort));
            // Serves webRoot as the root application over a TCP FastCGI socket on the second port.
            ProcessStartInfo aspNet = new ProcessStartInfo("fastcgi-mono-server4", string.Format("/applications=/:\"{0}\" /socket=tcp:127.0.0.1:{1}", webRoot, aspNetPort));
            // The web application gets the same service base URL as the test's own clients, so its
            // calls reach the services these tests then inspect.
            aspNet.EnvironmentVariables[ServiceClientFactory.BaseUrlSetting] = ServiceClientFactory.BaseUrl;
            processes.Add(Run(aspNet));
            // The -p prefix makes nginx resolve nginx.conf and its relative paths against webRoot.
            processes.Add(Run(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf", webRoot))));
            // Both ports must accept connections before any test sends a request.
            WaitForPort(aspNetPort);
            WaitForPort(webPort);

            // The portal's user: the administrator, signed in (the session the portal keeps in its cookie).
            AbstractUserContext system = ServiceManagementFixture.System;
            // A known password is set first, so the login below succeeds whatever the
            // administrator's password was before.
            AccountService.Instance.SetPassword(system, AccountService.AdministratorAccountId, "admin-pass");
            // Only the session value is kept, and Get sends it as the session cookie.
            session = AccountService.Instance.LoginUser(AccountService.Instance.GetPasswordUserContext("admin@localhost", "admin-pass")).SessionValue;
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Setup failed before choosing a folder, so there is nothing to stop or delete.
            if (webRoot == null)
                return;
            // Asks the nginx started with the same prefix and config to stop, and waits at most 10
            // seconds.
            Process.Start(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf -s stop", webRoot)) { UseShellExecute = false }).WaitForExit(10000);
            // Anything still running is killed before its folder is deleted, whether the ASP.NET
            // server or an nginx that did not stop.
            foreach (Process process in processes.Where(p => !p.HasExited))
                process.Kill();
            Directory.Delete(webRoot, true);
        }

        [Test]
        public void Components_set_a_tasks_classification_and_remove_an_assignee()
        {
            TaskTypeData type;
            string assetId;
            Folder task = TaskStepTests.CreateTask(out type, out assetId);
            AbstractUserContext system = ServiceManagementFixture.System;
            Assignment assignment;
            using (UserContextHolder.Register(system))
            {
                // A subfolder with the classification behaviour under the type's Classifications
                // folder becomes the classification Network, which the endpoint then sets by path.
                Folder classifications = FolderService.Instance.GetFolderByParentIDAndName(system, type.EntityId, "Classifications");
                FolderService.Instance.CreateSubFolder(system, null, "Network", typeof(TaskClassificationFolderBehavior).FullName, classifications.FolderID);
                // Assigning the administrator in state New creates the state assignment that
                // RemoveAssignee later works on.
                TaskStepTests.Step("Change Assignment").Run(new Dictionary<string, object>
                {
                    { "TaskId", task.FolderID },
                    { "State Name", "New" },
                    { "Assign To User or Group", new[] { AccountService.AdministratorAccountId } },
                    { "Assign To Permision", new FolderPermissions { CanView = true } },
                    { "Bad Assignment", BadAssignment.IgnoreWithWarning },
                });
                // Single: after the step the task has exactly one assignment for state New.
                assignment = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(system, task.FolderID, "New").Single();
            }

            // Get fails the test on any status other than 200, so the assertions below only run
            // after a successful call.
            Get("Components/SetTaskClassification?folderId=" + task.FolderID + "&path=Network");
            Assert.That(FolderService.Instance.GetByID(system, task.FolderID).GetExtensionData<TaskData>().Classification, Does.Contain("Network"));
            // Besides setting the classification, the endpoint is expected to add a comment named
            // Classification changed to the task.
            Assert.That(CommentService.Instance.GetFolderComments(system, task.FolderID).Select(c => c.CommentName), Does.Contain("Classification changed"));

            Get("Components/RemoveAssignee?assignmentid=" + assignment.AssignmentId + "&assigneename=admin@localhost&assigneeType=Account&folderId=" + task.FolderID);
            // Success means the administrator's account id no longer appears among the
            // assignment's accounts.
            Assert.That(AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(system, assignment.AssignmentId).Select(a => a.AccountID),
                Does.Not.Contain(AccountService.AdministratorAccountId));
        }

        /// <summary>
        /// Sends a GET through nginx with the session cookie and asserts a 200 response. An error
        /// response fails the test with its body. A failure with no response, such as a timeout, is
        /// not caught and propagates as the WebException.
        /// </summary>
        private void Get(string path)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(webUrl + path);
            // Two minutes for the whole request. Past that, a WebException with no response is
            // thrown and escapes the catch below.
            request.Timeout = 120000;
            request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(new Cookie("DecisionsSessionID", session, "/", "127.0.0.1"));
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.OK));
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                    Assert.Fail(path + ": " + reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Rebuilds the tree under the target by copying the files and then recursing into each
        /// subfolder. File.Copy throws on an existing file, and a fresh target has none.
        /// </summary>
        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from))
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        /// <summary>
        /// Starts the process with both output streams redirected and read asynchronously, so the
        /// pipes keep draining. Standard output is dropped, and each standard error line goes to
        /// the NUnit progress output.
        /// </summary>
        private Process Run(ProcessStartInfo start)
        {
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            Process process = Process.Start(start);
            // An empty handler: standard output is still read, so the child never blocks on a full
            // pipe, but nothing is kept.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) TestContext.Progress.WriteLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        /// <summary>
        /// Polls by opening a TCP connection every 200 ms. The first connection that succeeds
        /// returns at once and is closed. It throws after 60 seconds, or sooner once any started
        /// server has exited, since the port would then never open.
        /// </summary>
        private void WaitForPort(int port)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    if (DateTime.UtcNow > until || processes.Any(p => p.HasExited))
                        throw new InvalidOperationException("The web application did not start on port " + port);
                    Thread.Sleep(200);
                }
            }
        }

        [Test]
        public void A_due_date_early_on_the_next_day_reads_in_less_than_1_day_and_is_not_overdue()
        {
            // Midnight at the start of tomorrow, which from any time today is less than a day away
            // and not yet past.
            DateTime due = DateTime.Today.AddDays(1);
            Dictionary<string, string> label = Decisions.ServiceManagement.UI.MVC.Helpers.FolderDataHelper.GetDaysForCompletion(due, false);
            // The expected text is the due date in the current culture's default format followed
            // by the bracketed phrase. The expected foreground is empty for a date not yet past.
            Assert.That(label["Text"], Is.EqualTo(string.Format("{0} [In Less than 1 day]", due)));
            Assert.That(label["Foreground"], Is.Empty);
        }
    }
}
