/*
 * Starts a second server as a child process running mono Host.exe serve, configured entirely
 * through environment variables as a production user instance whose application store is the
 * fixture's server. The constructor blocks until the host prints its "Serving" line. The folder,
 * SQLite database file and two loopback ports come from AppStoreFixture. Account and Scalar read
 * that database directly, with a connection per call, so tests can check what the instance stored.
 * Dispose sends SIGINT, waits up to ten seconds, then kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;
using NUnit.Framework;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServerManagement;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>
    /// A user instance of another server: the host started as a program (Host.exe serve) beside
    /// the tests, on its own database and free ports of 127.0.0.1, with the control instance
    /// (AppStoreFixture) as its application store.
    /// </summary>
    public sealed class UserInstance : IDisposable
    {
        /// <summary>
        /// The host process; its standard output is redirected and read only until the startup
        /// line.
        /// </summary>
        private readonly Process process;

        public UserInstance(string name)
        {
            Name = name;
            Folder = Path.Combine(AppStoreFixture.Folder, name);
            Directory.CreateDirectory(Folder);
            Database = Path.Combine(Folder, "instance.db");
            ServerAddress = "127.0.0.1:" + AppStoreFixture.FreePort();
            BaseUrl = "http://127.0.0.1:" + AppStoreFixture.FreePort() + "/decisions/" + name + "/API/";

            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(TestContext.CurrentContext.TestDirectory, "Host.exe") + "\" serve")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Folder
            };
            start.EnvironmentVariables["TORVENOR_DATABASE"] = Database;
            start.EnvironmentVariables["TORVENOR_BASE_URL"] = BaseUrl;
            start.EnvironmentVariables[Settings.ServerTypeSetting] = ServerType.Production.ToString();
            start.EnvironmentVariables[Settings.InstanceSettings.InstanceTypeSetting] = "User";
            // The instance reaches its application store by host and port only.
            start.EnvironmentVariables[Settings.ApplicationStoreUrlSetting] = "127.0.0.1:" + AppStoreFixture.Port;
            start.EnvironmentVariables[AccountsSynchronizationProxies.AddressSetting] = ServerAddress;
            process = Process.Start(start);
            string line;
            // Reads and drops lines until one starts with "Serving". The loop also ends on null if
            // the output closes first, which the assertion below reports.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("Serving"))
            {
            }
            Assert.That(line, Is.Not.Null, "the user instance did not start");
        }

        public string Name { get; private set; }

        public string Folder { get; private set; }

        public string Database { get; private set; }

        /// <summary>The address of the instance's server, which names the server.</summary>
        public string ServerAddress { get; private set; }

        public string BaseUrl { get; private set; }

        /// <summary>The instance's account with that id: its e-mail address and name, or null.</summary>
        public string[] Account(string accountId)
        {
            // Each call opens its own connection to the instance's database file and closes it on
            // return.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT email_address, entity_name FROM account WHERE account_id = @id";
                    // The id is bound as a parameter, not spliced into the SQL text.
                    command.Parameters.AddWithValue("@id", accountId);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read; no match gives null.
                        return reader.Read() ? new[] { reader.GetString(0), reader.GetString(1) } : null;
                    }
                }
            }
        }

        /// <summary>The first value that the query gives on the instance's database, or null.</summary>
        public object Scalar(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    object value = command.ExecuteScalar();
                    // ExecuteScalar gives DBNull for a NULL value and null when no row comes back;
                    // both reach the caller as null.
                    return value is DBNull ? null : value;
                }
            }
        }

        public void Dispose()
        {
            // kill -INT asks the host to stop as on Ctrl+C; the wait here is for kill itself, not
            // for the host.
            Process.Start("kill", "-INT " + process.Id).WaitForExit();
            // Ten seconds of grace for the host to exit, then it is killed outright.
            if (!process.WaitForExit(10000))
            {
                process.Kill();
            }
            process.Dispose();
        }
    }
}
