/*
 * Sets up, once for the whole test assembly, the module host that the work-queue tests run
 * against. It uses a new database file in the temp folder, a service base URL on a free loopback
 * port, and the services the host opens there. SaveFlow builds and stores flows from plain step
 * objects, WaitFor polls for conditions that worker threads bring about, and Queued reads a row
 * back by id. RecordStep and FailStep are the steps those flows are made of.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Host;
using FlowStep = TorveNor.Design.Flow.FlowStep;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Enterprise.Tests
{
    /// <summary>
    /// The host with the work-queue module beside the tests, on a fresh database, its services
    /// hosted on a free port of 127.0.0.1; and flows to queue, made of the steps below.
    /// </summary>
    [SetUpFixture]
    public class WorkQueueFixture
    {
        private static List<ServiceHost> services;

        public static ModuleHost Host { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            // A new file name per run means every run starts on an empty database; it is set
            // before the host is started below.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "workqueue-" + Guid.NewGuid() + ".db"));
            // The base URL is set before the host opens its services, using the port FreePort just
            // found.
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            services = Host.OpenServices();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // services is null when Start failed before opening them, so the loop then has nothing
            // to abort.
            foreach (ServiceHost service in services ?? new List<ServiceHost>())
            {
                service.Abort();
            }
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the operating system pick a free port; the listener is
            // stopped at once so the services can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Stores a flow of these steps, one after the other (each going on along its first outcome), and gives its id.</summary>
        public static string SaveFlow(string name, params object[] steps)
        {
            Flow flow = new Flow(name);
            // Every flow begins with a StartStep; previous and outcome track the last step added
            // and the outcome that leads on from it.
            FlowStep previous = new FlowStep(new StartStep());
            flow.AddStep(previous);
            string outcome = StartStep.DONE_OUTCOME;
            foreach (object step in steps)
            {
                FlowStep next = new FlowStep(step);
                flow.AddStep(next);
                flow.AddStepConnection(previous, outcome, 1, next, 3);
                previous = next;
                // Each step leads on through its first outcome, for example "Done" for RecordStep
                // and FailStep.
                outcome = next.OutcomeScenarios[0].ExitPointName;
            }
            FlowStep end = new FlowStep(new EndStep());
            flow.AddStep(end);
            // The last step added, or the start step when none were given, is joined to the end
            // step.
            flow.AddStepConnection(previous, outcome, 1, end, 3);
            // The flow is stored under a test folder, and the registration's id is returned so
            // tests can queue or fetch the flow.
            ElementRegistration registration = new ElementRegistration { Name = name, ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = "WORK QUEUE TEST FLOWS" };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));
            return registration.ComponentRegistrationId;
        }

        /// <summary>Waits until the condition holds (at most 30 seconds).</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            // A 30-second limit with 100 ms sleeps allows about 300 checks before failing.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > until)
                {
                    // Assert.Fail throws, which ends the loop and the test with a message naming
                    // what was awaited.
                    Assert.Fail("Timed out waiting for " + what);
                }
                Thread.Sleep(100);
            }
        }

        public static QueuedFlow Queued(string id)
        {
            // The tests compare the result with null to mean the row has been removed.
            return new ORM<QueuedFlow>().Fetch(id);
        }
    }

    /// <summary>A step that records the value of "Item" it is given, and goes on.</summary>
    [Writable]
    public class RecordStep : ISyncStep
    {
        /// <summary>
        /// The bag is static and concurrent because steps on several worker threads add to it, and
        /// it is shared by every test in the run.
        /// </summary>
        public static readonly ConcurrentBag<object> Recorded = new ConcurrentBag<object>();

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Records whatever "Item" holds in the step's input data.
            Recorded.Add(data["Item"]);
            return new ResultData("Done");
        }
    }

    /// <summary>A step that fails.</summary>
    [Writable]
    public class FailStep : ISyncStep
    {
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // The queued-work test looks for this message in the row's ErrorMessage.
            throw new InvalidOperationException("this step fails");
        }
    }
}
