using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using BelraTia.Service.Service;
using NUnit.Framework;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace BelraTia.Service.Tests
{
    /// <summary>
    /// The telephony module as a licensed platform runs it, started behind its licence check: a
    /// fresh database, the telephony service hosted over WCF on a free port of 127.0.0.1, the web
    /// application (009) under fastcgi-mono-server4 and nginx taking the providers' callbacks and passing them to the
    /// service through the client (077/039), and the providers' stand-ins (stubs/Twilio,
    /// stubs/Plivo), whose calls back reach that web application.
    /// </summary>
    [SetUpFixture]
    public class TelephonyFixture
    {
        public const string TwilioAccount = "AC0123456789";
        public const string TwilioToken = "twilio-secret";
        public const string PlivoAccount = "MA0123456789";
        public const string PlivoToken = "plivo-secret";
        public const string FlowFolder = "TELEPHONY TEST FLOWS";

        private static ServiceHost service;
        private static readonly List<Process> processes = new List<Process>();
        private static string webRoot;
        private static string database;

        public static TwilioServer.TwilioServer Twilio { get; private set; }

        public static PlivoServer.PlivoServer Plivo { get; private set; }

        public static string WebUrl { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            database = Path.Combine(Path.GetTempPath(), "telephony-" + Guid.NewGuid() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            WebUrl = "http://127.0.0.1:" + FreePort();
            Settings.GetSettings().PortalBaseUrl = WebUrl;

            Twilio = new TwilioServer.TwilioServer("http://127.0.0.1:" + FreePort() + "/", new Dictionary<string, string> { { TwilioAccount, TwilioToken } });
            TwilioAccountSettings twilio = ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            twilio.AccountSid = TwilioAccount;
            twilio.AccountToken = TwilioToken;
            twilio.ApiUrl = Twilio.Address;
            ModuleSettingsAccessor<TwilioAccountSettings>.SaveSettings();
            Plivo = new PlivoServer.PlivoServer("http://127.0.0.1:" + FreePort() + "/", new Dictionary<string, string> { { PlivoAccount, PlivoToken } });
            PlivoAccountSettings plivo = ModuleSettingsAccessor<PlivoAccountSettings>.GetSettings();
            plivo.AccountSid = PlivoAccount;
            plivo.AccountToken = PlivoToken;
            plivo.ApiUrl = Plivo.ApiUrl;
            ModuleSettingsAccessor<PlivoAccountSettings>.SaveSettings();
            UseAdapter("Twilio");

            // What the host runs for the module once its licence check lets it through.
            new TelephonyService().Initialize();
            service = new ServiceHost(typeof(TelephonyService), new Uri(ServiceClientFactory.BaseUrl + "TelephonyService"));
            service.AddServiceEndpoint(typeof(ITelephonyService), ServiceClientFactory.Binding, "");
            service.Description.Behaviors.Add(new PlatformServiceBehavior());
            service.Open();

            StartWebApplication();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (webRoot != null && processes.Count > 1)
            {
                // nginx stops its workers itself when asked to stop (killing it would leave them running).
                Process stop = Process.Start(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf -s stop", webRoot)) { UseShellExecute = false });
                stop.WaitForExit(10000);
                processes[1].WaitForExit(10000);
            }
            foreach (Process process in processes.Where(p => !p.HasExited))
            {
                process.Kill();
                process.WaitForExit(10000);
            }
            if (service != null)
                service.Abort();
            if (Twilio != null)
                Twilio.Dispose();
            if (Plivo != null)
                Plivo.Dispose();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
            if (webRoot != null)
                Directory.Delete(webRoot, true);
        }

        /// <summary>
        /// The web application as the build makes it (web.config, bin/), run by Debian's ASP.NET
        /// server (fastcgi-mono-server4) behind nginx, as the README starts it.
        /// </summary>
        private static void StartWebApplication()
        {
            string built = TestContext.CurrentContext.TestDirectory;
            webRoot = Path.Combine(Path.GetTempPath(), "telephony-web-" + Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(webRoot, "bin"));
            File.Copy(Path.Combine(built, "telephony-web", "web.config"), Path.Combine(webRoot, "web.config"));
            foreach (string dll in Directory.GetFiles(built, "*.dll"))
                File.Copy(dll, Path.Combine(webRoot, "bin", Path.GetFileName(dll)));

            int aspNetPort = FreePort();
            Uri address = new Uri(WebUrl);
            string config = File.ReadAllText(Path.Combine(built, "telephony-web", "nginx.conf"))
                .Replace("127.0.0.1:9000", "127.0.0.1:" + address.Port).Replace("127.0.0.1:9001", "127.0.0.1:" + aspNetPort);
            File.WriteAllText(Path.Combine(webRoot, "nginx.conf"), config);

            ProcessStartInfo aspNet = new ProcessStartInfo("fastcgi-mono-server4", string.Format("/applications=/:\"{0}\" /socket=tcp:127.0.0.1:{1}", webRoot, aspNetPort));
            aspNet.EnvironmentVariables[ServiceClientFactory.BaseUrlSetting] = ServiceClientFactory.BaseUrl;
            processes.Add(Run(aspNet));
            processes.Add(Run(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf", webRoot))));
            WaitForPort(aspNetPort);
            WaitForPort(address.Port);
        }

        private static Process Run(ProcessStartInfo start)
        {
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            Process process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static void WaitForPort(int port)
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

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Picks the provider in the telephony settings, as an administrator does.</summary>
        public static void UseAdapter(string name)
        {
            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.GetSettings();
            settings.TelephonyAdapterType = name;
            ModuleSettingsAccessor<TelephonySettings>.SaveSettings();
        }

        /// <summary>The address of a page of the web application (HandleCall.aspx...).</summary>
        public static string Page(string name)
        {
            return WebUrl + "/Telephony/" + name;
        }

        /// <summary>Runs a stored flow with these inputs (name, value, ...) as far as it goes.</summary>
        public static PrimaryFlowTrackingData Run(string flowId, params object[] inputs)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            for (int i = 0; i < inputs.Length; i += 2)
                data[(string)inputs[i]] = inputs[i + 1];
            return FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(data), false, null);
        }

        /// <summary>Waits until the condition holds (at most 60 seconds).</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(60);
            while (!condition())
            {
                if (DateTime.UtcNow > until)
                    Assert.Fail("Timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }
    }

    /// <summary>A flow made of steps and the paths between them, stored as the designer stores one.</summary>
    public class TestFlow
    {
        private readonly Flow flow;

        public TestFlow(string name)
        {
            flow = new Flow(name);
            Start = flow.AddStep(new FlowStep(new StartStep()));
        }

        public FlowStep Start { get; private set; }

        /// <summary>A step; its inputs are the flow data of their names, or the constants given (name, value, ...).</summary>
        public FlowStep Step(object step, params object[] constants)
        {
            FlowStep placed = flow.AddStep(new FlowStep(step));
            List<IInputMapping> mappings = new List<IInputMapping>();
            for (int i = 0; i < constants.Length; i += 2)
                mappings.Add(new ConstantInputMapping { InputDataName = (string)constants[i], Value = constants[i + 1] });
            placed.InputMapping = mappings.ToArray();
            return placed;
        }

        /// <summary>An end; the flow completes with the flow data of the outputs named.</summary>
        public FlowStep End(string outcome, params string[] outputs)
        {
            EndStep end = new EndStep(outcome)
            {
                InputDataDefinitions = outputs.Select(o => new EndStepDataDescription { Name = o, Type = new DecisionsNativeType(typeof(string)) }).ToArray()
            };
            return flow.AddStep(new FlowStep(end));
        }

        public TestFlow Path(FlowStep from, string outcome, FlowStep to)
        {
            flow.AddStepConnection(from, outcome, 1, to, 3);
            return this;
        }

        /// <summary>Stores the flow in the test flows' folder; gives its id.</summary>
        public string Save()
        {
            ElementRegistration registration = new ElementRegistration { Name = flow.Name, ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = TelephonyFixture.FlowFolder };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));
            return registration.ComponentRegistrationId;
        }
    }
}
