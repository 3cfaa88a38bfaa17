/*
 * Runs the Azure Service Bus module inside the test process. The one-time setup points the
 * platform at a fresh SQLite database and a temporary queue folder through environment variables,
 * and creates a folder for each queue. It then stores two flows and the registrations that bind
 * the orders and broken queues to them, and saves module settings naming three queues. Only after
 * all this does it start the host, whose initializer reads the saved settings. Tests push messages
 * through MessagingService and observe the static state of the two step classes and the message
 * counts read from a NamespaceManager. Queues and static recorders last for the whole fixture.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.ServiceBus.Messaging;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.Messaging;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace Decisions.AzureServiceBus.Tests
{
    /// <summary>
    /// The Azure Service Bus provider as the host starts it (AzureServiceBusSettings.Initialize),
    /// with queues kept by the Microsoft.ServiceBus stand-in in a temporary folder and flows
    /// registered for their messages.
    /// </summary>
    [TestFixture]
    public class AzureServiceBusTests
    {
        /// <summary>
        /// The same loopback endpoint is used by the saved settings and by Count, so both see the
        /// same namespace.
        /// </summary>
        private const string ConnectionString = "Endpoint=sb://127.0.0.1/;SharedAccessKeyName=RootManageSharedAccessKey;SharedAccessKey=local";
        private string database;
        private string store;

        [OneTimeSetUp]
        public void Start()
        {
            // Random names give each run its own database file and queue folder.
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            store = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            Environment.SetEnvironmentVariable("SERVICEBUS_STORE", store);
            foreach (string queue in new[] { "orders", "archive", "broken" })
                Directory.CreateDirectory(Path.Combine(store, "127.0.0.1", queue));

            // Binds orders to a flow that records messages and broken to one that throws. Archive
            // gets no flow, so its messages stay and can be counted.
            new ORM<MessageQueueFlowRegistration>().Store(new MessageQueueFlowRegistration { MessageQueueName = "orders", FlowId = SaveFlow("record order", new RecordMessageStep()), NumberOfActiveFlows = 2 });
            new ORM<MessageQueueFlowRegistration>().Store(new MessageQueueFlowRegistration { MessageQueueName = "broken", FlowId = SaveFlow("fail", new FailingStep()), NumberOfActiveFlows = 1 });
            AzureServiceBusSettings settings = ModuleSettingsAccessor<AzureServiceBusSettings>.GetSettings();
            settings.DefaultConnectionString = ConnectionString;
            settings.Queues = new[] { new AzureMessageQueue { QueueName = "orders" }, new AzureMessageQueue { QueueName = "archive" }, new AzureMessageQueue { QueueName = "broken" } };
            ModuleSettingsAccessor<AzureServiceBusSettings>.SaveSettings(settings);

            // The host starts the module: its initializer connects the saved queues.
            ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Calls each Azure queue's non-public Stop by reflection before the environment is
            // cleared and the database deleted. If that method is renamed, GetMethod returns null
            // and teardown throws.
            foreach (IMessageQueue queue in MessagingService.GetAllQueues().OfType<AzureQueueImplementation>().ToArray())
                queue.GetType().GetMethod("Stop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(queue, null);
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            Environment.SetEnvironmentVariable("SERVICEBUS_STORE", null);
            File.Delete(database);
        }

        /// <summary>
        /// Builds a start, step and end flow, joining start's done outcome to the step and the
        /// step's "Done" outcome to the end; this is why both step classes declare exactly "Done".
        /// Saves the flow under "ASB TEST FLOWS" and returns the registration id that a queue
        /// registration refers to.
        /// </summary>
        private static string SaveFlow(string name, object step)
        {
            Flow flow = new Flow(name);
            FlowStep start = new FlowStep(new StartStep());
            FlowStep run = new FlowStep(step);
            FlowStep end = new FlowStep(new EndStep());
            flow.AddStep(start);
            flow.AddStep(run);
            flow.AddStep(end);
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, run, 3);
            flow.AddStepConnection(run, "Done", 1, end, 3);
            ElementRegistration registration = new ElementRegistration { Name = name, ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = "ASB TEST FLOWS" };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));
            return registration.ComponentRegistrationId;
        }

        /// <summary>
        /// Polls every 100 ms until the condition holds, failing with the description once the
        /// deadline passes; the default 30 s allows about 300 checks.
        /// </summary>
        private static void WaitFor(Func<bool> condition, string what, int seconds = 30)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > until)
                    Assert.Fail("Timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        private static long Count(string queue)
        {
            // Counts come from the namespace, not from the module's own queue objects.
            return Microsoft.ServiceBus.NamespaceManager.CreateFromConnectionString(ConnectionString).GetQueue(queue).MessageCount;
        }

        private static SimpleAction SettingsAction(string name)
        {
            AzureServiceBusSettings settings = ModuleSettingsAccessor<AzureServiceBusSettings>.GetSettings();
            // The actions are those the settings object offers the administrator; Single fails if
            // the name is absent or repeated.
            BaseActionType[] actions = settings.GetActions(new SsoUserContext(AccountService.AdministratorAccountId), new EntityActionType[0]);
            return actions.OfType<SimpleAction>().Single(a => a.Name == name);
        }

        [Test]
        public void A_message_sent_to_a_queue_runs_the_flow_registered_for_it()
        {
            MessagingService.GetQueueByName("orders").PushMessage("order-1", Encoding.UTF8.GetBytes("2 pencils"));

            WaitFor(() => RecordMessageStep.Recorded.Contains("order-1=2 pencils"), "the flow to get the message");
            // Both waits are needed: the record shows the flow ran, and the zero count shows the
            // message was then completed and removed.
            WaitFor(() => Count("orders") == 0, "the message to be completed");
        }

        [Test]
        public void Test_Queues_reports_the_messages_of_each_queue()
        {
            MessagingService.GetQueueByName("archive").PushMessage("a-1", new byte[] { 1 });
            MessagingService.GetQueueByName("archive").PushMessage("a-2", new byte[] { 2 });

            // Test Queues reports through a BusinessRuleException whose message gives each queue's
            // count. Archive holds exactly the two messages pushed here because no flow consumes
            // it and no other test sends to it.
            BusinessRuleException report = Assert.Throws<BusinessRuleException>(() => SettingsAction("Test Queues").Method(null, null));
            StringAssert.Contains("archive has 2 messages.", report.Message);
            // Only the presence of orders is checked, since other tests also send to it.
            StringAssert.Contains("orders has", report.Message);
        }

        [Test]
        public void Stop_Queues_stops_taking_messages_until_Start_Queues()
        {
            SettingsAction("Stop Queues").Method(null, null);
            // The pauses let the stop take hold and the sent message land before counting. A count
            // of 1 also requires that no earlier orders message is still waiting.
            Thread.Sleep(6000);
            MessagingService.GetQueueByName("orders").PushMessage("order-2", Encoding.UTF8.GetBytes("held"));
            Thread.Sleep(1000);
            Assert.That(Count("orders"), Is.EqualTo(1), "a stopped queue leaves its messages");

            // The stopped subscriber holds its thread-job queue up to 30 s after it closes (its wait
            // handle), and the restarted one runs on that queue after it.
            SettingsAction("Start Queues").Method(null, null);
            // 75 s covers the hold of up to 30 s described above plus the normal run.
            WaitFor(() => RecordMessageStep.Recorded.Contains("order-2=held"), "the restarted queue to run the flow", 75);
        }

        [Test]
        public void A_message_whose_flow_fails_is_not_delivered_again()
        {
            MessagingService.GetQueueByName("broken").PushMessage("b-1", new byte[] { 9 });

            WaitFor(() => FailingStep.Runs == 1, "the flow to run");
            // The extra 1.5 s after the only run gives a second delivery time to show up; the
            // count of 0 shows the failed message was still removed.
            Thread.Sleep(1500);
            Assert.That(Count("broken"), Is.EqualTo(0));
            Assert.That(FailingStep.Runs, Is.EqualTo(1));
        }

        [Test]
        public void A_queue_that_the_namespace_lacks_fails_the_test_action_and_sending()
        {
            AzureMessageQueue missing = new AzureMessageQueue { QueueName = "missing" };
            AzureQueueImplementation queue = new AzureQueueImplementation(missing);
            // A queue object for a queue the namespace lacks can be built; the failure comes on
            // the first push.
            Assert.Throws<MessagingEntityNotFoundException>(() => queue.PushMessage("x", new byte[0]));

            AzureQueueImplementation badConnection = new AzureQueueImplementation(new AzureMessageQueue("Endpoint=https://127.0.0.1/", "orders"));
            // An https endpoint is refused with ArgumentException only when MessageCount is read;
            // the local variable just forces the getter to run.
            Assert.Throws<ArgumentException>(() => { long count = badConnection.MessageCount; });
        }
    }

    /// <summary>Records "id=text" of the message its flow got.</summary>
    [Writable]
    public class RecordMessageStep : ISyncStep
    {
        /// <summary>
        /// Shared by the fixture and never cleared, so each test looks for its own entries by
        /// message id.
        /// </summary>
        public static readonly ConcurrentBag<string> Recorded = new ConcurrentBag<string>();

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Reads the message id and text inputs the message handler gives the flow, e.g. id
            // order-1 with text "2 pencils" records "order-1=2 pencils".
            Recorded.Add(data[RunFlowFromMessageHandler.MESSAGE_ID_INPUT] + "=" + data[RunFlowFromMessageHandler.MESSAGE_TEXT_INPUT]);
            return new ResultData("Done");
        }
    }

    /// <summary>Fails, counting its runs.</summary>
    [Writable]
    public class FailingStep : ISyncStep
    {
        /// <summary>
        /// Incremented atomically because flows run off the test thread. It is never reset, so only
        /// one test may send to the broken queue.
        /// </summary>
        public static int Runs;

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            Interlocked.Increment(ref Runs);
            // Throws instead of taking Done; the test still expects the message gone from the
            // queue.
            throw new InvalidOperationException("the flow fails");
        }
    }
}
