/*
 * Runs the agent's database handlers against a throwaway PostgreSQL cluster. StartPostgres finds
 * the newest installed server version and creates a cluster in a temp folder with trust login for
 * user "agent". It starts the server on a free port and seeds one table, one view over it and one
 * SQL function. The private Instruct adds the fields the server would send with every database
 * instruction, and lets each test's own data override them. StopPostgres stops the cluster only if
 * it got as far as building a connection string, then deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using NUnit.Framework;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;

namespace QuanoLin.Tests
{
    /// <summary>
    /// The database handlers against a PostgreSQL server of this machine (Debian's postgresql),
    /// started for the tests on a free port of 127.0.0.1, with the connection string the server sends.
    /// </summary>
    [TestFixture]
    public class DatabaseTests
    {
        /// <summary>
        /// Handler type name prefix; each test passes only the class name.
        /// </summary>
        private const string Handlers = "Decisions.Agent.Handlers.DatabaseIntegration.";
        /// <summary>
        /// Temp folder holding the cluster's data directory, its log and its Unix socket.
        /// </summary>
        private string folder;
        /// <summary>
        /// Path to the newest PostgreSQL's bin folder, also used by RunAsPostgres at teardown.
        /// </summary>
        private string bin;
        /// <summary>
        /// Stays null until the server has started, so teardown skips pg_ctl stop when startup
        /// failed earlier.
        /// </summary>
        private string connectionString;

        [OneTimeSetUp]
        public void StartPostgres()
        {
            // Installed versions are directories such as /usr/lib/postgresql/<version>. The last
            // one in ordinal order is taken, and it is null when none exist.
            bin = Directory.GetDirectories("/usr/lib/postgresql").OrderBy(d => d).LastOrDefault();
            Assert.That(bin, Is.Not.Null, "PostgreSQL is not installed");
            bin = Path.Combine(bin, "bin");
            folder = Path.Combine(Path.GetTempPath(), "agent-pg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Opened up so that initdb and pg_ctl, run as the postgres user under root, can write
            // into a folder created by the test user.
            Run("chmod", "777 " + folder);
            int port = FreePort();
            // -A trust lets "agent" connect without a password; -U agent makes it the cluster's
            // superuser, the name the connection string uses.
            RunAsPostgres("initdb", "-D " + folder + "/data -A trust -U agent");
            // -w waits until the server accepts connections. -k places the Unix socket in the temp
            // folder, and listen_addresses restricts TCP to loopback.
            RunAsPostgres("pg_ctl", "-D " + folder + "/data -w -l " + folder + "/log -o \"-p " + port + " -k " + folder + " -c listen_addresses=127.0.0.1\" start");
            // Database=postgres is the only place "postgres" appears in this string, which the
            // wrong-database test relies on.
            connectionString = "Host=127.0.0.1;Port=" + port + ";Username=agent;Database=postgres";
            // Enlist=false: the test process may have an ambient transaction that would keep the schema uncommitted.
            DatabaseDriversHelper.ExecuteNonQuery(DataBaseTypeEnum.PostgreSQL, connectionString + ";Enlist=false",
                "create table items (id serial primary key, name text not null, price numeric); "
                + "create view cheap as select id, name from items where price < 10; "
                + "insert into items (name, price) values ('pen', 2), ('book', 12); "
                + "create function add_one(x integer) returns integer as 'select x + 1' language sql;");
        }

        [OneTimeTearDown]
        public void StopPostgres()
        {
            if (connectionString != null)
            {
                // -m fast disconnects sessions and stops without waiting for clients; -w returns
                // only once the server has stopped.
                RunAsPostgres("pg_ctl", "-D " + folder + "/data -w -m fast stop");
            }
            if (folder != null)
            {
                Directory.Delete(folder, true);
            }
        }

        [Test]
        public void Test_connection_succeeds_and_a_wrong_database_is_an_error()
        {
            Assert.That(Instruct("TestConnectionHandler"), Is.Not.Null);
            // Replace turns Database=postgres into Database=nosuchdb. The override wins over the
            // default connection string in Instruct, and the handler's error names the database
            // type.
            Exception error = Assert.Throws<Exception>(() => Instruct("TestConnectionHandler", new DataPair("_connection_string", connectionString.Replace("postgres", "nosuchdb"))));
            Assert.That(error.Message, Does.Contain("Failed to connect to database PostgreSQL"));
        }

        [Test]
        public void Lists_tables_views_columns_and_procedures()
        {
            DBTableInfo[] tables = AgentServerFixture.Value<DBTableInfo[]>(Instruct("GetAllTablesHandler"), "_tableInfo");
            // Only tables are expected: the view and the function must not appear, and the schema
            // is reported as public.
            Assert.That(tables.Select(t => t.SchemaName + "." + t.TableName), Is.EqualTo(new[] { "public.items" }));
            DBTableInfo[] views = AgentServerFixture.Value<DBTableInfo[]>(Instruct("GetAllViewsHandler"), "_viewInfo");
            Assert.That(views.Select(t => t.TableName), Is.EqualTo(new[] { "cheap" }));
            DBFullTableInfo[] fullViews = AgentServerFixture.Value<DBFullTableInfo[]>(Instruct("GetAllFullViewsHandler"), "_fullViewInfo");
            Assert.That(fullViews.Single().ColumnInfo.Select(c => c.Name), Is.EqualTo(new[] { "id", "name" }));
            DBColumnInfo[] columns = AgentServerFixture.Value<DBColumnInfo[]>(Instruct("GetAllTableColumnsHandler", Table()), "_columnsInfo");
            // id is serial, so it shows as integer and not nullable. name is not null, while price
            // has no constraint and so is nullable.
            Assert.That(columns.Select(c => c.Name + ":" + c.DBType + ":" + c.IsNullable), Is.EqualTo(new[] { "id:integer:False", "name:text:False", "price:numeric:True" }));
            DBFullProcedureInfo[] procedures = AgentServerFixture.Value<DBFullProcedureInfo[]>(Instruct("GetAllFullProceduresHandler"), "_fullProcedureInfo");
            Assert.That(procedures.Single().ProcedureName, Is.EqualTo("add_one"));
            // The function's one argument is reported as x, integer, IN.
            Assert.That(procedures.Single().Parameters.Select(p => p.Name + ":" + p.DBType + ":" + p.Direction), Is.EqualTo(new[] { "x:integer:IN" }));
        }

        [Test]
        public void Finds_the_identity_column_and_the_key_fields()
        {
            // The serial primary key is expected both as the identity column and as the only key
            // field.
            Assert.That(AgentServerFixture.Value<string>(Instruct("GetIdentityColumnHandler", Table()), "_identityColumn"), Is.EqualTo("id"));
            Assert.That(AgentServerFixture.Value<string[]>(Instruct("GetAllKeyFieldNamesHandler", Table()), "_keyFieldNames"), Is.EqualTo(new[] { "id" }));
        }

        [Test]
        public void Runs_a_statement_with_parameters_and_a_query()
        {
            // Parameter names match @name and @price in the statement. 5m is a decimal, which
            // suits the numeric column.
            DataPair[] parameters = { new DataPair("name", "cup"), new DataPair("price", 5m) };
            AgentInstructionsResult inserted = Instruct("RunNoReturnSQLStatementHandler",
                new DataPair("_statement", "insert into items (name, price) values (@name, @price)"), new DataPair("_parameters", parameters));
            // _queryCount reports the rows affected, here the one inserted row.
            Assert.That(AgentServerFixture.Value<int>(inserted, "_queryCount"), Is.EqualTo(1));

            AgentInstructionsResult query = Instruct("ExecuteWithResultsHandler",
                new DataPair("_query", "select name from items where price < @limit order by name"), new DataPair("_parameters", new[] { new DataPair("limit", 10m) }), new DataPair("_limit", 5));
            DBQueryResult rows = AgentServerFixture.Value<DBQueryResult>(query, "_queryPreview");
            Assert.That(rows.Rows.Select(r => r.Data.Single().OutputValue), Is.EqualTo(new[] { "cup", "pen" }));

            AgentInstructionsResult count = Instruct("ExecuteForCountHandler", new DataPair("_query", "select * from items"));
            // Three rows by now: pen and book from setup plus cup from the insert above. The count
            // depends on that insert running first in this test.
            Assert.That(AgentServerFixture.Value<int>(count, "_queryCount"), Is.EqualTo(3));

            Exception error = Assert.Throws<Exception>(() => Instruct("ExecuteWithResultsHandler", new DataPair("_query", "select * from nosuch")));
            // The server's own error text for an unknown table comes back in the exception
            // message.
            Assert.That(error.Message, Does.Contain("relation \"nosuch\" does not exist"));
        }

        /// <summary>
        /// Table and schema of the seeded table, as the column, identity and key handlers expect
        /// them.
        /// </summary>
        private static DataPair[] Table()
        {
            return new[] { new DataPair("_table_name", "items"), new DataPair("_schema_name", "public") };
        }

        /// <summary>An instruction with the connection, type and timeout the server sends, and these data (which win).</summary>
        private AgentInstructionsResult Instruct(string handler, params DataPair[] data)
        {
            // _parameters, _limit and _flowId default to null, so handlers get the field even when
            // a test omits it; _dbtimeout is 30.
            DataPair[] common =
            {
                new DataPair("_connection_string", connectionString), new DataPair("_database_type", DataBaseTypeEnum.PostgreSQL),
                new DataPair("_flowId", null), new DataPair("_parameters", null), new DataPair("_limit", null), new DataPair("_dbtimeout", 30)
            };
            // Each test's data goes first, and a default is added only when no test field has its
            // name. Passing _connection_string, for example, replaces the default instead of
            // duplicating it.
            return AgentServerFixture.Instruct(Handlers + handler, data.Concat(common.Where(c => !data.Any(d => d.Name == c.Name))).ToArray());
        }

        /// <summary>
        /// Under root the tool is run as the postgres user through runuser, since initdb refuses to
        /// run as root. Otherwise it runs as the current user.
        /// </summary>
        private void RunAsPostgres(string tool, string arguments)
        {
            string path = Path.Combine(bin, tool);
            if (Environment.UserName == "root")
            {
                Run("runuser", "-u postgres -- " + path + " " + arguments);
            }
            else
            {
                Run(path, arguments);
            }
        }

        private static void Run(string file, string arguments)
        {
            // WorkingDirectory "/" gives runuser a directory the postgres user can enter.
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = "/" }))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.That(process.ExitCode, Is.EqualTo(0), file + " " + arguments + ": " + output);
            }
        }

        private static int FreePort()
        {
            // Binds port 0 on loopback so the system assigns a free port, reads it, and releases
            // it for pg_ctl to bind.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
