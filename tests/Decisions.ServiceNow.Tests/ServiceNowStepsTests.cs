/*
 * Runs the module's ServiceNow steps through a ModuleHost against a ServiceNowInstance server on a
 * free loopback port, with a throwaway database file named in TORVENOR_DATABASE. One-time setup
 * picks the port, starts the server and the host. Before each test the incident endpoint is
 * written into the module settings, which is where the steps read the instance address from. Run
 * supplies the admin credentials, asserts the Done exit and hands back the step's result, while
 * the fault and missing-address tests call steps in ways that let exceptions reach the assertion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Decisions.ServiceNow.DataTypes;
using NUnit.Framework;
using ServiceNowServer;
using TorveNor.Design.Flow;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using FlowStep = TorveNor.Host.FlowStep;
using SysUser = Decisions.ServiceNow.SysUserReference;

namespace Decisions.ServiceNow.Tests
{
    /// <summary>
    /// The ServiceNow steps as the host registers and runs them, against the ServiceNow stand-in
    /// (stubs/ServiceNow) at the instance address of the module settings.
    /// </summary>
    [TestFixture]
    public class ServiceNowStepsTests
    {
        /// <summary>
        /// Path of the temporary database file, deleted again in the one-time teardown.
        /// </summary>
        private string database;
        private string instance;
        private ServiceNowInstance server;
        private ModuleHost host;

        [OneTimeSetUp]
        public void Start()
        {
            // A random file name in the temp folder keeps each fixture run on its own fresh
            // database.
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // Set before ModuleHost.Start at the end of this method, and cleared in teardown so
            // later fixtures do not inherit it.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // Port 0 makes the OS choose a free port, which is read back and then released so the
            // ServiceNowInstance can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            instance = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            // These credentials match the userId and password that Run puts into every step's
            // inputs.
            server = new ServiceNowInstance(instance, "admin", "admin-pw");
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            server.Dispose();
            // Passing null removes the variable from the process environment.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        /// <summary>
        /// Runs before every test, so the address cleared by
        /// Without_an_instance_address_the_steps_fail never leaks into the tests after it.
        /// </summary>
        [SetUp]
        public void Configure()
        {
            Instance(instance + "incident.do?SOAP");
        }

        /// <summary>
        /// Reads, changes and saves the module settings; a null address leaves the steps without an
        /// instance to call.
        /// </summary>
        private static void Instance(string incidentAddress)
        {
            ServiceNowModuleSettings settings = ModuleSettingsAccessor<ServiceNowModuleSettings>.GetSettings();
            settings.InstanceURLTask = incidentAddress;
            ModuleSettingsAccessor<ServiceNowModuleSettings>.SaveSettings(settings);
        }

        /// <summary>
        /// The params array holds input names and values in turn; an odd count makes
        /// namesAndValues[i + 1] throw IndexOutOfRangeException.
        /// </summary>
        private object Run(string step, params object[] namesAndValues)
        {
            // Credentials come first, so a pair named "userId" or "password" overwrites them
            // through the indexer.
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "userId", "admin" }, { "password", "admin-pw" } };
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                inputs[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            ResultData result = host.FindStep(step).Run(inputs);
            // Any exit other than Done fails the test here, while exceptions thrown by the step
            // pass straight through to the caller.
            Assert.That(result.ExitPointName, Is.EqualTo(FlowStep.DonePath));
            return result[FlowStep.ResultOutput];
        }

        /// <summary>Adds a user through the module's own sys_user client, as an integration would.</summary>
        private void AddUser(string userName, string email, bool active)
        {
            // Uses the module's own binding from ServiceNowActions.runBinding, pointed at the
            // sys_user endpoint instead of the incident one.
            SysUser.ServiceNowSoapClient client = new SysUser.ServiceNowSoapClient(ServiceNowActions.runBinding(), new EndpointAddress(instance + "sys_user.do?SOAP"));
            client.ClientCredentials.UserName.UserName = "admin";
            client.ClientCredentials.UserName.Password = "admin-pw";
            // activeSpecified must be true, otherwise the serializer leaves active out of the
            // request.
            SysUser.insertResponse response = client.insert(new SysUser.insert { user_name = userName, email = email, active = active, activeSpecified = true });
            Assert.That(response.sys_id, Is.Not.Empty);
        }

        [Test]
        public void A_ticket_is_opened_looked_up_updated_reassigned_and_closed()
        {
            ServiceNowTicket opened = (ServiceNowTicket)Run("OpenTicket", "ticketToCreate", new ServiceNowTicket { short_description = "VPN down", urgency = "1" });
            Assert.That(opened.number, Does.StartWith("INC"));

            ServiceNowTicket found = (ServiceNowTicket)Run("LookupTicketByTicketNumber", "ticketNumber", opened.number);
            // Comparing the fields as one array reports every mismatch at once; sys_created_by is
            // the user the step signed in as.
            Assert.That(new[] { found.sys_id, found.short_description, found.urgency, found.sys_created_by }, Is.EqualTo(new[] { opened.sys_id, "VPN down", "1", "admin" }));

            // Only number and impact are given; the checks on the closed ticket show
            // short_description survives the update.
            Run("UpdateTicket", "ticketToUpdate", new ServiceNowTicket { number = opened.number, impact = "2" });
            Run("ReassignTicket", "ticketNumber", opened.number, "newUser", "bob");
            Assert.That(((ServiceNowTicket)Run("CloseTicket", "ticketNumber", opened.number)).sys_id, Is.EqualTo(opened.sys_id));

            // Single also proves GetAllTickets returns exactly one ticket with that number.
            ServiceNowTicket closed = ((ServiceNowTicket[])Run("GetAllTickets")).Single(t => t.number == opened.number);
            Assert.That(new[] { closed.short_description, closed.impact, closed.assigned_to, closed.state, closed.close_code },
                Is.EqualTo(new[] { "VPN down", "2", "bob", "Closed", "Solved (Permanently)" }));
            // An unknown number gives a null result on the Done path, not a fault.
            Assert.That(Run("LookupTicketByTicketNumber", "ticketNumber", "INC9999999"), Is.Null);
        }

        [Test]
        public void Users_are_found_by_email_and_only_active_ones_are_listed()
        {
            AddUser("grace", "grace@example.com", true);
            AddUser("gone", "gone@example.com", false);

            ServiceNowUser grace = (ServiceNowUser)Run("LookupUserByEmail", "emailAdress", "grace@example.com");
            Assert.That(grace.user_name, Is.EqualTo("grace"));
            // Is.EquivalentTo ignores order; "admin" is the server's own user and the inactive
            // "gone" is left out.
            Assert.That(((ServiceNowUser[])Run("GetAllUsers")).Select(u => u.user_name), Is.EquivalentTo(new[] { "admin", "grace" }));
        }

        [Test]
        public void Wrong_credentials_or_an_unknown_ticket_are_faults_from_the_instance()
        {
            // Calls the host directly because Run would supply the correct password.
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "userId", "admin" }, { "password", "wrong" } };
            Assert.That(() => host.FindStep("GetAllTickets").Run(inputs), Throws.InstanceOf<FaultException>().With.Message.Contains("User Not Authenticated"));
            // The fault names an empty sys_id for a ticket number that was never opened.
            Assert.That(() => Run("CloseTicket", "ticketNumber", "INC0000000"), Throws.InstanceOf<FaultException>().With.Message.Contains("No incident with sys_id ''"));
        }

        [Test]
        public void Without_an_instance_address_the_steps_fail()
        {
            // Null address; the SetUp restores it before the next test.
            Instance(null);
            Assert.That(() => Run("GetAllTickets"), Throws.InstanceOf<ArgumentNullException>());
            Assert.That(() => Run("GetAllUsers"), Throws.InstanceOf<ArgumentNullException>());
        }
    }
}
