/*
 * Runs the Remedy incident steps through the host against an AR service served on a free loopback
 * port. Setup finds a port by opening and closing a listener, starts the service with a server
 * name and credentials, and starts the host on a temporary database. Before each test the module
 * settings are rewritten to that address with matching credentials, so a test that saves bad
 * settings does not affect the next. Run turns name and value pairs into step inputs and requires
 * the Done path, so server faults reach a test as exceptions thrown by the step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Decisions.Remedy.IncidentManagement;
using NUnit.Framework;
using RemedyServer;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.Remedy.Tests
{
    /// <summary>
    /// The Remedy incident steps as the host registers and runs them, against the AR System
    /// stand-in (stubs/Remedy) named by the module settings.
    /// </summary>
    [TestFixture]
    public class RemedyStepsTests
    {
        private string database;
        private string address;
        private ARService service;
        private ServiceHost server;
        private ModuleHost host;

        [OneTimeSetUp]
        public void Start()
        {
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // Port 0 lets the system pick a free port; the listener is stopped at once so the
            // service can bind to it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The service accepts one server name, user and password; the settings must match all
            // three for calls to succeed.
            service = new ARService("ars-test", "Demo", "demo-pass");
            server = RemedyServer.Program.Start(address, service);
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // The service is closed before the database is removed.
            server.Close();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        [SetUp]
        public void Configure()
        {
            // Restores the matching settings before every test, since some tests save wrong or
            // empty ones.
            Settings("ars-test", "demo-pass");
        }

        /// <summary>
        /// Fetches the stored settings, overwrites address, server, user and password, and saves
        /// them back for the steps to read.
        /// </summary>
        private void Settings(string serverName, string password)
        {
            RemedyStepsSettings settings = ModuleSettingsAccessor<RemedyStepsSettings>.GetSettings();
            settings.Host = address;
            settings.ServerName = serverName;
            settings.UserName = "Demo";
            settings.Password = password;
            ModuleSettingsAccessor<RemedyStepsSettings>.SaveSettings(settings);
        }

        private object Run(string step, params object[] namesAndValues)
        {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            // Arguments alternate name then value; an odd count makes reading the last value throw
            // an index error.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                inputs[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            ResultData result = host.FindStep(step).Run(inputs);
            // Any other exit fails the test here, so callers only get the result output of a
            // successful run.
            Assert.That(result.ExitPointName, Is.EqualTo(FlowStep.DonePath));
            return result[FlowStep.ResultOutput];
        }

        private string Create(string summary)
        {
            // Returns the incident number the create step hands back.
            return (string)Run("Create Incident", "IncidentToCreate", new RemedyIncident.HelpDesk_Submit_ServiceRequest { Summary = summary, First_Name = "Ada", Last_Name = "Lovelace", Notes = "Seen at 9:00" });
        }

        [Test]
        public void An_incident_is_created_got_and_listed()
        {
            string number = Create("Printer on fire");
            HelpDesk_Query_ServiceResponse incident = (HelpDesk_Query_ServiceResponse)Run("Get Incident by Number", "incidentNumber", number);
            Assert.That(new[] { incident.Summary, incident.First_Name, incident.Notes }, Is.EqualTo(new[] { "Printer on fire", "Ada", "Seen at 9:00" }));
            // Fields left unset on create come back with the service's own values: New status and
            // critical urgency.
            Assert.That(incident.Status, Is.EqualTo(StatusType.New));
            Assert.That(incident.Urgency, Is.EqualTo(UrgencyType.Item1Critical));

            RemedyIncident.GetListOutputMapGetListValues[] listed = (RemedyIncident.GetListOutputMapGetListValues[])Run("List Incidents", "maxCount", 100);
            Assert.That(listed.Select(i => i.Incident_Number), Has.Member(number));
            // A maxCount of 1 returns exactly one incident even though at least one exists.
            Assert.That((RemedyIncident.GetListOutputMapGetListValues[])Run("List Incidents", "maxCount", 1), Has.Length.EqualTo(1));
        }

        [Test]
        public void An_incident_is_commented_modified_and_closed()
        {
            string number = Create("Network slow");
            Run("Add Comment To Incident", "incidentNumber", number, "note", "Switch rebooted");
            // The comment is checked in the service's work log directly, not through a step.
            Assert.That(service.WorkLog(number).Select(w => w.Notes), Is.EqualTo(new[] { "Switch rebooted" }));

            Run("Modify Incident", "incident", new RemedyIncident.HelpDesk_Modify_ServiceRequest { Incident_Number = number, Summary = "Network slow on floor 2", Status = StatusType.InProgress });
            HelpDesk_Query_ServiceResponse modified = (HelpDesk_Query_ServiceResponse)Run("Get Incident by Number", "incidentNumber", number);
            Assert.That(modified.Summary, Is.EqualTo("Network slow on floor 2"));
            Assert.That(modified.Status, Is.EqualTo(StatusType.InProgress));

            Run("Close Incident", "incidentNumber", number, "note", "Cable replaced");
            HelpDesk_Query_ServiceResponse closed = (HelpDesk_Query_ServiceResponse)Run("Get Incident by Number", "incidentNumber", number);
            Assert.That(closed.Status, Is.EqualTo(StatusType.Closed));
            Assert.That(closed.Status_Reason, Is.EqualTo(Status_ReasonType.NoFurtherActionRequired));
            Assert.That(closed.Resolution, Is.EqualTo("Cable replaced"));
            // Closing reads the incident and writes it back, so the earlier modified summary must
            // survive.
            Assert.That(closed.Summary, Is.EqualTo("Network slow on floor 2"), "closing keeps the fields it read");
            // Closing also adds a work log entry, which is checked as the last one.
            Assert.That(service.WorkLog(number).Last().Summary, Is.EqualTo("Closed by Decisions"));
        }

        [Test]
        public void A_fault_from_the_server_fails_the_step()
        {
            // An unknown incident number comes back as a fault carrying the server's error code.
            Assert.That(() => Run("Get Incident by Number", "incidentNumber", "INC999999999999"),
                Throws.InstanceOf<FaultException>().With.Message.Contains("ERROR (302)"));

            // A wrong password and a wrong server name each give their own error; the next test's
            // setup restores good settings.
            Settings("ars-test", "wrong-pass");
            Assert.That(() => Create("Refused"), Throws.Exception.With.Message.Contains("ERROR (623): Authentication failed"));
            Settings("other-server", "demo-pass");
            Assert.That(() => Run("List Incidents", "maxCount", 5), Throws.InstanceOf<FaultException>().With.Message.Contains("ERROR (90)"));
        }

        [Test]
        public void Missing_settings_are_reported_and_fail_the_steps()
        {
            RemedyStepsSettings empty = new RemedyStepsSettings();
            // Each empty field is reported in this order, and every issue is fatal.
            Assert.That(empty.GetValidationIssues().Select(i => i.PropertyName), Is.EqualTo(new[] { "Host", "ServerName", "UserName", "Password" }));
            Assert.That(empty.GetValidationIssues().All(i => i.BreakLevel == BreakLevel.Fatal));
            RemedyStepsSettings noScheme = new RemedyStepsSettings { Host = "remedy.example", ServerName = "s", UserName = "u", Password = "p" };
            // With all fields filled, a host without a scheme still yields a single issue.
            Assert.That(noScheme.GetValidationIssues().Single().Message, Is.EqualTo("Host should start with either http:// or https://"));

            // Empty settings are saved anyway, so the step fails when it runs rather than being
            // blocked earlier.
            ModuleSettingsAccessor<RemedyStepsSettings>.SaveSettings(empty);
            // The address is "/arsys/services/...": .NET refuses it as a URI, Mono as a file address.
            Assert.That(() => Run("List Incidents", "maxCount", 5), Throws.InstanceOf<UriFormatException>().Or.InstanceOf<ArgumentException>());
        }
    }
}
