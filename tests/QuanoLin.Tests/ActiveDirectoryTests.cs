/*
 * Starts a private LDAP directory for this fixture, registers it with the agent server and then
 * drives the agent's directory handlers through AgentServerFixture.Instruct. StartDirectory writes
 * a slapd.conf into a fresh temp folder and loads Data/directory.ldif with slapadd before slapd is
 * started on it. It then writes a one-server registration file and points TORVENOR_AD_SERVERS at
 * it. Only after that does it send the registration handler, so the agent's reload sees this
 * server. Every test addresses that registration by the id "example" through Server(), and
 * StopDirectory undoes all of this in reverse.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NUnit.Framework;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;

namespace QuanoLin.Tests
{
    /// <summary>
    /// The directory handlers against Debian's slapd on a free port of 127.0.0.1, holding the users
    /// and groups of Data/directory.ldif; the server registers it (TORVENOR_AD_SERVERS) and tells
    /// the agent.
    /// </summary>
    [TestFixture]
    public class ActiveDirectoryTests
    {
        /// <summary>
        /// Prefix of the handler type names; each test appends a class name such as
        /// "ADLoginHandler" to form the full AgentInstructionHanlderType string.
        /// </summary>
        private const string Handlers = "Decisions.Agent.Handlers.Authentication.";
        /// <summary>
        /// Base DN of the user entries. It is written into the registration as
        /// UserSearchBaseString, so user searches start below it.
        /// </summary>
        private const string People = "ou=People,dc=example,dc=org";
        private string folder;

        [OneTimeSetUp]
        public void StartDirectory()
        {
            // A GUID in "N" format (32 hex digits, no dashes) keeps parallel or leftover runs from
            // sharing a database folder.
            folder = Path.Combine(Path.GetTempPath(), "agent-ldap-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "db"));
            // Data holds ad.schema and directory.ldif, copied beside the test assembly.
            string data = Path.Combine(AgentServerFixture.Folder, "Data");
            // The port is picked before slapd starts and written both into slapd's -h URL and into
            // BaseLDAPPath, so the two always agree.
            int port = FreePort();
            // Joining with "\n" and a trailing empty string ends the file with a newline. The
            // config loads the standard schemas plus Data/ad.schema and uses the mdb backend under
            // folder/db, with cn=admin as root DN and admin-pass as its password.
            File.WriteAllText(Path.Combine(folder, "slapd.conf"), string.Join("\n",
                "include /etc/ldap/schema/core.schema", "include /etc/ldap/schema/cosine.schema", "include /etc/ldap/schema/inetorgperson.schema",
                "include " + Path.Combine(data, "ad.schema"), "pidfile " + Path.Combine(folder, "slapd.pid"),
                "modulepath /usr/lib/ldap", "moduleload back_mdb", "database mdb", "suffix \"dc=example,dc=org\"",
                "rootdn \"cn=admin,dc=example,dc=org\"", "rootpw admin-pass", "directory " + Path.Combine(folder, "db"), ""));
            // slapadd fills the database offline and must run before slapd opens it. Run fails the
            // whole fixture on a nonzero exit and reports the tool's output.
            Run("/usr/sbin/slapadd", "-f " + folder + "/slapd.conf -l " + Path.Combine(data, "directory.ldif"));
            // Run waits for the process to exit, so this relies on slapd detaching into the
            // background once it listens. Its pid ends up in folder/slapd.pid, which StopDirectory
            // reads.
            Run("/usr/sbin/slapd", "-f " + folder + "/slapd.conf -h ldap://127.0.0.1:" + port + "/");

            string servers = Path.Combine(folder, "servers.xml");
            // The registration uses the same root DN and password as slapd.conf and the same port
            // as the -h URL. DomainLoginPrefix EXAMPLE is why the tests log in as "EXAMPLE\alice"
            // and why synced accounts and groups are named "EXAMPLE\…".
            File.WriteAllText(servers,
                "<ArrayOfPortableActiveDirectoryServerRegistation><PortableActiveDirectoryServerRegistation>"
                + "<ServerId>example</ServerId><Domain>example.org</Domain><DomainLoginPrefix>EXAMPLE</DomainLoginPrefix>"
                + "<BaseLDAPPath>LDAP://127.0.0.1:" + port + "/dc=example,dc=org</BaseLDAPPath>"
                + "<ServerUserName>cn=admin,dc=example,dc=org</ServerUserName><ServerPassword>admin-pass</ServerPassword>"
                + "<SyncOption>SyncGroupsAndAllUsers</SyncOption><UserSearchBaseString>" + People + "</UserSearchBaseString><MemberBaseString>{0}</MemberBaseString>"
                + "</PortableActiveDirectoryServerRegistation></ArrayOfPortableActiveDirectoryServerRegistation>");
            // Must be set before the registration handler below is sent, or the agent would reload
            // a list without this server.
            Environment.SetEnvironmentVariable("TORVENOR_AD_SERVERS", servers);
            // The server tells the agent that its directory registrations changed.
            AgentServerFixture.Instruct(Handlers + "ADServerRegistrationHandler");
        }

        [OneTimeTearDown]
        public void StopDirectory()
        {
            // Cleared first so later fixtures in the same process no longer see a server that is
            // about to stop.
            Environment.SetEnvironmentVariable("TORVENOR_AD_SERVERS", null);
            string pid = Path.Combine(folder, "slapd.pid");
            if (File.Exists(pid))
            {
                // The pid file holds the number followed by a newline, hence Trim before
                // int.Parse. Without a pid file there is nothing to kill and only the folder is
                // removed.
                Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim())).Kill();
                // Gives slapd a moment to exit and release its database files before the folder is
                // deleted.
                Thread.Sleep(500);
            }
            Directory.Delete(folder, true);
        }

        [Test]
        public void Login_check_accepts_the_right_password_only()
        {
            // The domain user is given as prefix\account; with the matching password the handler
            // reports a login result of true.
            AgentInstructionsResult right = AgentServerFixture.Instruct(Handlers + "ADLoginHandler", new DataPair("_domainuser", "EXAMPLE\\alice"), new DataPair("_password", "alice-pass"));
            Assert.That(AgentServerFixture.Value<bool>(right, "login result"), Is.True);
            // Same user with another user's password: the expected outputs are false plus the
            // message "Authentication Failed".
            AgentInstructionsResult wrong = AgentServerFixture.Instruct(Handlers + "ADLoginHandler", new DataPair("_domainuser", "EXAMPLE\\alice"), new DataPair("_password", "bob-pass"));
            Assert.That(AgentServerFixture.Value<bool>(wrong, "login result"), Is.False);
            Assert.That(AgentServerFixture.Value<string>(wrong, "message"), Is.EqualTo("Authentication Failed"));
        }

        [Test]
        public void Search_finds_groups_under_a_base_and_organizational_units_under_a_parent()
        {
            // A plain search below ou=Groups is expected to return just the two group entries,
            // Sales and Support, by name.
            AgentInstructionsResult groups = AgentServerFixture.Instruct(Handlers + "ADSearchHandler", Server(), new DataPair("_base_string", "ou=Groups,dc=example,dc=org"));
            Assert.That(AgentServerFixture.Value<ActiveDirectoryMember[]>(groups, "Results").Select(g => g.Name), Is.EquivalentTo(new[] { "Sales", "Support" }));
            // With _is_org_search set and the suffix as parent, the result should be the
            // organizational units directly under it, People and Groups.
            AgentInstructionsResult units = AgentServerFixture.Instruct(Handlers + "ADSearchHandler", Server(), new DataPair("_base_string", "dc=example,dc=org"),
                new DataPair("_is_org_search", true), new DataPair("_parent_string", "dc=example,dc=org"));
            Assert.That(AgentServerFixture.Value<ActiveDirectoryMember[]>(units, "Results").Select(g => g.Name), Is.EquivalentTo(new[] { "People", "Groups" }));
        }

        [Test]
        public void Group_members_are_read_from_the_group_found_by_filter()
        {
            AgentInstructionsResult found = AgentServerFixture.Instruct(Handlers + "GetADGroups", Server(), new DataPair("__filterString", "(cn=Sales)"));
            ActiveDirectoryMember sales = AgentServerFixture.Value<ADGroupSearchResult>(found, "__groupObject").Groups.Single();
            // The group object found by the filter is passed back unchanged. Range index 0 asks
            // for the first page of its members.
            AgentInstructionsResult members = AgentServerFixture.Instruct(Handlers + "ADGetUsersInGroup", Server(), new DataPair("__groupObject", sales), new DataPair("__rangeIndex", 0));
            ADUserSearchResult users = AgentServerFixture.Value<ADUserSearchResult>(members, "__userSearchResult");
            Assert.That(users.Users.Select(u => u.AccountName), Is.EquivalentTo(new[] { "alice", "bob" }));
            // With both members in the one answer, the test expects -1 rather than a further range
            // index.
            Assert.That(users.NextRangeIndex, Is.EqualTo(-1));
        }

        [Test]
        public void Users_changed_since_a_USN_and_one_users_detail()
        {
            // 101L is a long because the handler receives the last USN as a 64-bit value. Only bob
            // is expected back for that value.
            AgentInstructionsResult changed = AgentServerFixture.Instruct(Handlers + "GetUsersSinceLastUSN", Server(), new DataPair("__lastUSNVal", 101L));
            Assert.That(AgentServerFixture.Value<ADUserSearchResult>(changed, "__userSearchResult").Users.Select(u => u.AccountName), Is.EqualTo(new[] { "bob" }));
            // The detail lookup takes the same prefix\account form as the login check and returns
            // the user under the "__userSearchResult" name.
            AgentInstructionsResult detail = AgentServerFixture.Instruct(Handlers + "GetUserDetail", Server(), new DataPair("_domainuser", "EXAMPLE\\bob"));
            Assert.That(AgentServerFixture.Value<ActiveDirectoryMember>(detail, "__userSearchResult").Email, Is.EqualTo("bob@example.org"));
        }

        [Test]
        public void Sync_brings_the_users_and_their_groups_into_the_platform()
        {
            // Runs the full sync for the registration, whose SyncOption is SyncGroupsAndAllUsers,
            // so users and groups both arrive.
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "ADSyncHandler", Server());
            Assert.That(AgentServerFixture.Value<string>(result, "Result"), Is.EqualTo("Sync Complete"));
            SystemUserContext system = new SystemUserContext();
            // Synced accounts take the prefixed name as their ID, and the e-mail is copied from
            // the directory entry.
            Assert.That(AccountService.Instance.GetByID(system, "EXAMPLE\\alice").EmailAddress, Is.EqualTo("alice@example.org"));
            Group sales = GroupService.Instance.GetByGroupName(system, "EXAMPLE\\Sales");
            // The stored group keeps the USN read from the directory; the test checks the exact
            // value the data gives Sales.
            Assert.That(sales.LastUSN, Is.EqualTo(201));
            Assert.That(GroupService.Instance.GetAccountsInGroup(system, sales.GroupId).Select(a => a.AccountID), Is.EquivalentTo(new[] { "EXAMPLE\\alice", "EXAMPLE\\bob" }));
            Group support = GroupService.Instance.GetByGroupName(system, "EXAMPLE\\Support");
            // Support is expected to hold bob alone, so sync must not copy Sales' members into it.
            Assert.That(GroupService.Instance.GetAccountsInGroup(system, support.GroupId).Select(a => a.AccountID), Is.EqualTo(new[] { "EXAMPLE\\bob" }));
        }

        /// <summary>
        /// Every directory handler needs _server_id to choose a registration; "example" matches
        /// ServerId in the registration file.
        /// </summary>
        private static DataPair Server()
        {
            return new DataPair("_server_id", "example");
        }

        /// <summary>
        /// Starts a tool, gathers stdout then stderr, and turns a nonzero exit code into a failed
        /// assertion that shows the command and its output.
        /// </summary>
        private static void Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.That(process.ExitCode, Is.EqualTo(0), file + " " + arguments + ": " + output);
            }
        }

        /// <summary>
        /// Binds port 0 on loopback so the system assigns a free port, reads it, and releases it
        /// for the caller to bind.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
