/*
 * Sets up, once for the tests in this namespace, a fresh temporary database, the platform's
 * services on a free loopback port, and four web applications. Each application is copied to its
 * own temporary folder, served by a Mono FastCGI server behind nginx on free ports, and pointed at
 * those services. It then signs in a new account whose session id the tests pass to the pages.
 * Request, HiddenFields and Response give the tests an HTTP client that returns redirects and
 * error pages as answers. Stop tears things down in reverse order: web servers, then services,
 * then the database file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.WebPages.Tests
{
    /// <summary>
    /// The platform with the demos module as the host runs it (a fresh database, its services
    /// hosted on a free port of 127.0.0.1), and the web applications as the build makes them
    /// (demos-web, report-web, document-web, cms-web), each run by Debian's ASP.NET server
    /// (fastcgi-mono-server4) behind nginx, as the README starts them, calling those services.
    /// </summary>
    [SetUpFixture]
    public class WebFixture
    {
        /// <summary>
        /// Running applications by name, filled by Start and read by Url; Url throws
        /// KeyNotFoundException for a name not started.
        /// </summary>
        private static readonly Dictionary<string, WebApplication> applications = new Dictionary<string, WebApplication>();
        /// <summary>
        /// Null until the services open, so Stop guards against it.
        /// </summary>
        private static List<ServiceHost> services;
        private static string database;

        /// <summary>A signed-in user's session.</summary>
        public static string Session { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            // A new file per run, so runs never share data.
            database = Path.Combine(Path.GetTempPath(), "webpages-" + Guid.NewGuid() + ".db");
            // Set before the host starts and cleared in Stop.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // Set before the services are hosted and before the applications start, because each
            // ASP.NET server receives it through its environment.
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            services = ModuleHost.Start(TestContext.CurrentContext.TestDirectory).OpenServices();

            foreach (string name in new[] { "demos-web", "report-web", "document-web", "cms-web" })
                applications[name] = WebApplication.Start(name);
            // The portal's pages (a custom form's page and its callback) are the demos' web application.
            Settings.GetSettings().PortalBaseUrl = Url("demos-web");

            // Signs in only after the services and web applications are running; the session value
            // is what the pages receive as sessionId.
            Account account = AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { EmailAddress = "pat@example.com", EntityName = "Pat" }, null, "pat-secret");
            Session = AccountService.Instance.LoginUser(new PasswordCredentialsUserContext(account.EmailAddress, "pat-secret")).SessionValue;
        }

        [OneTimeTearDown]
        public void Stop()
        {
            foreach (WebApplication application in applications.Values)
                application.Stop();
            // Abort closes each host at once instead of waiting for calls in progress.
            foreach (ServiceHost service in services ?? new List<ServiceHost>())
                service.Abort();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            // File.Delete does nothing if the file is already gone.
            File.Delete(database);
        }

        /// <summary>The address of a web application (http://127.0.0.1:port).</summary>
        public static string Url(string application)
        {
            return applications[application].Url;
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick an unused loopback port; the listener stops at once so
            // the caller can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A page's answer: its status, headers and body.</summary>
        public class Response
        {
            public HttpStatusCode Status;
            public WebHeaderCollection Headers;
            public byte[] Body;

            public string Text
            {
                // Decodes the whole body as UTF-8 on every read.
                get { return Encoding.UTF8.GetString(Body); }
            }
        }

        /// <summary>Requests a page (a POST where a form is given), without following a redirect; the cookies given are kept.</summary>
        public static Response Request(string url, IDictionary<string, string> form = null, CookieContainer cookies = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // Redirects are returned as they are so tests can read their Location header.
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            // Two minutes, in milliseconds.
            request.Timeout = 120000;
            if (form != null)
            {
                // Keys and values are percent-encoded and joined with "&"; a null value makes
                // Uri.EscapeDataString throw.
                byte[] body = Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try
            {
                // GetResponse throws WebException for 4xx and 5xx answers; the catch keeps that
                // answer so tests can check error statuses, while failures with no answer, such as
                // a refused connection or a timeout, still propagate.
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (MemoryStream body = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(body);
                return new Response { Status = response.StatusCode, Headers = response.Headers, Body = body.ToArray() };
            }
        }

        /// <summary>The hidden fields of a page's form (view state, event validation) that a post back returns.</summary>
        public static Dictionary<string, string> HiddenFields(string page)
        {
            // Each hidden input is matched, and its name and value are read separately, so
            // attribute order does not matter; a missing value gives "", the value is
            // HTML-decoded, and two inputs with the same name make ToDictionary throw.
            return Regex.Matches(page, "<input[^>]*type=\"hidden\"[^>]*>")
                .Cast<Match>()
                .Select(m => new
                {
                    Name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value,
                    Value = System.Web.HttpUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value)
                })
                .ToDictionary(f => f.Name, f => f.Value);
        }

        /// <summary>One web application: its folder as the build makes it, the ASP.NET server and nginx.</summary>
        private class WebApplication
        {
            /// <summary>
            /// Index 0 is the ASP.NET server and 1 is nginx, in the order Start adds them; Stop
            /// relies on this.
            /// </summary>
            private readonly List<Process> processes = new List<Process>();
            private string root;

            public string Url { get; private set; }

            public static WebApplication Start(string name)
            {
                WebApplication application = new WebApplication();
                string built = TestContext.CurrentContext.TestDirectory;
                // A unique copy leaves the built folder untouched and lets nginx.conf be rewritten
                // per run.
                application.root = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid());
                Copy(Path.Combine(built, name), application.root);
                Directory.CreateDirectory(Path.Combine(application.root, "bin"));
                // Its bin/: the program's assemblies built beside the tests, without the test framework.
                foreach (string dll in Directory.GetFiles(built, "*.dll").Where(IsProgram))
                    File.Copy(dll, Path.Combine(application.root, "bin", Path.GetFileName(dll)), true);

                // nginx listens on port and forwards FastCGI requests to the ASP.NET server on
                // aspNetPort.
                int port = FreePort();
                int aspNetPort = FreePort();
                application.Url = "http://127.0.0.1:" + port;
                string nginx = File.ReadAllText(Path.Combine(application.root, "nginx.conf"));
                Match listen = Regex.Match(nginx, @"listen 127\.0\.0\.1:(\d+);");
                Match pass = Regex.Match(nginx, @"fastcgi_pass 127\.0\.0\.1:(\d+);");
                File.WriteAllText(Path.Combine(application.root, "nginx.conf"),
                    nginx.Replace("127.0.0.1:" + listen.Groups[1].Value, "127.0.0.1:" + port).Replace("127.0.0.1:" + pass.Groups[1].Value, "127.0.0.1:" + aspNetPort));

                ProcessStartInfo aspNet = new ProcessStartInfo("fastcgi-mono-server4", string.Format("/applications=/:\"{0}\" /socket=tcp:127.0.0.1:{1}", application.root, aspNetPort));
                // Hands the services' address to the application through its environment.
                aspNet.EnvironmentVariables[ServiceClientFactory.BaseUrlSetting] = ServiceClientFactory.BaseUrl;
                application.processes.Add(Run(aspNet));
                application.processes.Add(Run(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf", application.root))));
                // The ASP.NET server is awaited first, then nginx, which forwards to it.
                application.WaitForPort(aspNetPort);
                application.WaitForPort(port);
                return application;
            }

            public void Stop()
            {
                // Only when nginx was started as the second process.
                if (processes.Count > 1)
                {
                    // nginx stops its workers itself when asked to stop (killing it would leave them running).
                    Process stop = Process.Start(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf -s stop", root)) { UseShellExecute = false });
                    stop.WaitForExit(10000);
                    processes[1].WaitForExit(10000);
                }
                // Whatever is still running, including a server that did not stop, is killed.
                foreach (Process process in processes.Where(p => !p.HasExited))
                {
                    process.Kill();
                    process.WaitForExit(10000);
                }
                // Deletes the copied folder with everything in it.
                Directory.Delete(root, true);
            }

            private static bool IsProgram(string file)
            {
                string name = Path.GetFileName(file);
                // Leaves out the test framework and this test assembly; only the "nunit" prefix is
                // compared without regard to case.
                return !name.StartsWith("nunit", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("testcentric") && !name.StartsWith("Microsoft.VisualStudio")
                    && name != typeof(WebFixture).Assembly.GetName().Name + ".dll";
            }

            private static void Copy(string from, string to)
            {
                // Copies recursively into a new folder; File.Copy does not overwrite, which holds
                // because the target is fresh.
                Directory.CreateDirectory(to);
                foreach (string file in Directory.GetFiles(from))
                    File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
                foreach (string folder in Directory.GetDirectories(from))
                    Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
            }

            private static Process Run(ProcessStartInfo start)
            {
                // Output is redirected and drained asynchronously by empty handlers, so a child
                // process never blocks on a full pipe.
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

            private void WaitForPort(int port)
            {
                // Polls every 200 ms for up to 60 seconds; a successful TCP connect means the port
                // is listening, and a process that has exited ends the wait early with an error.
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
        }
    }
}
