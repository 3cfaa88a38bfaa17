/*
 * Runs the password-reset tool as a separate process against a fresh platform database made for
 * each test, then checks its printed output and whether the administrator can sign in. This
 * process reaches the database through an environment variable that is set only around each
 * platform call and cleared afterwards. The child process therefore inherits no database path and
 * learns it only from its -database argument. Tool requires exit code 0 even when the reset fails
 * or the arguments are refused, so every outcome is judged from the output text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.PasswordReset.Tests
{
    /// <summary>The password-reset tool, run as a program on a platform database of its own.</summary>
    [TestFixture]
    public class PasswordResetTests
    {
        private const string Usage = "Usage: Decisions.PasswordReset.exe -password <new password> [options]";

        private string database;

        [SetUp]
        public void MakeDatabase()
        {
            // Each test gets a randomly named database file under the temp path, and teardown
            // deletes it.
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // The variable points the platform at the new file so that the call below creates the
            // database there.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // The platform makes its built-in accounts (the administrator's without a password) on first use.
            Assert.That(AccountService.Instance.GetByID(new SystemUserContext(), AccountService.AdministratorAccountId).EmailAddress, Is.EqualTo("admin@localhost"));
            // Clearing the variable keeps it from leaking into the tool process or into later
            // tests.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
        }

        [TearDown]
        public void RemoveDatabase()
        {
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        private static string Tool(params string[] args)
        {
            // Each argument is wrapped in double quotes, so a path with spaces arrives as one
            // argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(TestContext.CurrentContext.TestDirectory, "Decisions.PasswordReset.exe") + "\" "
                + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetTempPath()
            };
            using (Process tool = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = tool.StandardOutput.ReadToEnd();
                tool.WaitForExit();
                Assert.That(tool.ExitCode, Is.EqualTo(0));
                return output;
            }
        }

        /// <summary>
        /// Points the platform at the test database only for this sign-in attempt. A refused
        /// password surfaces as UnauthorizedAccessException and gives false. The variable is
        /// cleared in every case.
        /// </summary>
        private bool SignsIn(string password)
        {
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            try
            {
                AccountService.Instance.LoginUser(AccountService.Instance.GetPasswordUserContext("admin@localhost", password));
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            finally
            {
                Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            }
        }

        [Test]
        public void The_new_password_signs_the_administrator_in()
        {
            // Before the reset the new password must not work, so a later success can only come
            // from the tool.
            Assert.That(SignsIn("N3w-secret"), Is.False);

            string output = Tool("-database", database, "-password", "N3w-secret");

            Assert.That(output, Does.Contain("New password set for admin@localhost (ADMINISTRATOR ACCOUNT) in " + database));
            Assert.That(output, Does.Contain("Password reset: OK"));
            // Restarting the hosting service fails here and is reported, yet the reset itself
            // still counts as OK.
            Assert.That(output, Does.Contain("Could not restart service TorveNorHost"));
            Assert.That(SignsIn("N3w-secret"), Is.True);
            Assert.That(SignsIn("wrong"), Is.False);
        }

        [Test]
        public void Without_arguments_it_prints_its_usage()
        {
            string output = Tool();
            Assert.That(output, Does.Contain(Usage));
            Assert.That(output, Does.Not.Contain("Bad arguments"));
        }

        /// <summary>
        /// The cases are a missing value, an unknown option, an option without a prefix, an unknown
        /// hosting value, and no password at all.
        /// </summary>
        [TestCase("-password")]
        [TestCase("-password", "x", "-colour", "red")]
        [TestCase("password", "x")]
        [TestCase("-password", "x", "-hosting", "Cloud")]
        [TestCase("-user", "admin@localhost")]
        public void Bad_arguments_are_refused_with_the_usage(params string[] args)
        {
            string output = Tool(args);
            // The refusal line comes first, then a blank line, then the tool's description and
            // usage.
            Assert.That(output, Does.StartWith("Bad arguments" + Environment.NewLine + Environment.NewLine + "Resets the password"));
            Assert.That(output, Does.Contain(Usage));
        }

        [Test]
        public void The_options_name_the_account_the_hosting_and_a_database_that_must_exist()
        {
            // The prefixes --, / and - are all accepted, and the hosting value picks which service
            // the tool tries to restart.
            string output = Tool("--database", database, "/user", "admin@localhost", "-hosting", "iishosting", "-password", "x");
            Assert.That(output, Does.Contain("Password reset: OK"));
            Assert.That(output, Does.Contain("Could not restart service W3SVC: IIS does not run on this system."));

            output = Tool("-database", database, "-user", "nobody@localhost", "-password", "x");
            Assert.That(output, Does.Contain("Password reset: FAILED"));
            Assert.That(output, Does.Contain("There is no account nobody@localhost in " + database + "."));

            string missing = database + ".missing";
            // A database path that does not exist is reported, and the tool does not create a file
            // there.
            output = Tool("-database", missing, "-password", "x");
            Assert.That(output, Does.Contain("There is no platform database at " + missing + "."));
            Assert.That(File.Exists(missing), Is.False);
        }
    }
}
