/*
 * Command-line tool that writes a new password for one account into the platform database and then
 * restarts the server's service. ParseOptions fills the private fields from the arguments and has
 * to succeed first, because Reset uses the password, account and database it leaves behind; any
 * option not given keeps the default set at its field. Reset puts the chosen database path into an
 * environment variable before it reads DynamicORM.DatabaseFile, then changes the password under a
 * system context. RestartServices chooses the service from the hosting option and restarts it
 * through the Windows service manager or systemctl, and reports a failure on the console instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.PasswordReset
{
    /// <summary>
    /// Sets a new password on the administrator's account (or another account) in the platform
    /// database, then restarts the server's service so that it reads the account anew.
    /// </summary>
    public class PasswordResetTool
    {
        /// <summary>
        /// Reset writes the full path given with -database into this environment variable, and only
        /// then reads DynamicORM.DatabaseFile.
        /// </summary>
        private const string DatabaseSetting = "TORVENOR_DATABASE";
        private const string DefaultServiceName = "TorveNorHost";
        /// <summary>
        /// With IISHosting this service is restarted and serviceName is ignored.
        /// </summary>
        private const string IISServiceName = "W3SVC";

        /// <summary>
        /// Stays null unless -password is given, in which case ParseOptions returns false.
        /// </summary>
        private string password;
        private string user = AccountService.AdministratorAccountId;
        /// <summary>
        /// Null means -database was not given, and Reset then leaves the environment as it is.
        /// </summary>
        private string database;
        private HostingOptions hosting = HostingOptions.SelfHosting;
        private string serviceName = DefaultServiceName;

        public void PrintUsage()
        {
            Console.WriteLine("Resets the password of the administrator's account and restarts the server.");
            Console.WriteLine();
            Console.WriteLine("Usage: Decisions.PasswordReset.exe -password <new password> [options]");
            Console.WriteLine("  -password <text>     the new password");
            Console.WriteLine("  -user <id or e-mail> the account (default: " + AccountService.AdministratorAccountId + ")");
            Console.WriteLine("  -database <file>     the platform database (default: the setting " + DatabaseSetting + ",");
            Console.WriteLine("                       else data/platform.db beside the platform's assemblies)");
            Console.WriteLine("  -hosting <how>       SelfHosting (the server runs as its own service, the default)");
            Console.WriteLine("                       or IISHosting (the server runs in IIS)");
            Console.WriteLine("  -service <name>      the server's service when self-hosted (default: " + DefaultServiceName + ")");
        }

        /// <summary>
        /// Reads "-option value" pairs (a leading '/' or "--" works too). False for an unknown
        /// option, an option without its value, an unknown hosting or no password.
        /// </summary>
        public bool ParseOptions(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // Strips every leading '-' and '/' and lowercases the rest, so "--Password",
                // "/password" and "-password" all become "password".
                string option = args[i].TrimStart('-', '/').ToLowerInvariant();
                // Refuses a bare sign (nothing left after trimming), an argument with no leading
                // sign (its length does not change, as with a stray value), and an option that is
                // the last argument and has no value.
                if (option.Length == 0 || option.Length == args[i].Length || i + 1 >= args.Length)
                {
                    return false;
                }
                // The pre-increment takes the value, so the loop's own i++ then moves on to the
                // next option.
                string value = args[++i];
                switch (option)
                {
                    case "password":
                        password = value;
                        break;
                    case "user":
                        user = value;
                        break;
                    case "database":
                        database = value;
                        break;
                    case "hosting":
                        // TryParse alone accepts any number, such as "7", so IsDefined is checked
                        // as well. Ignoring case lets "iishosting" match.
                        if (!Enum.TryParse(value, true, out hosting) || !Enum.IsDefined(typeof(HostingOptions), hosting))
                        {
                            return false;
                        }
                        break;
                    case "service":
                        serviceName = value;
                        break;
                    default:
                        return false;
                }
            }
            // When -password is repeated, the last value wins. An empty value counts as no
            // password.
            return !string.IsNullOrEmpty(password);
        }

        /// <summary>
        /// Sets the password on the account in the database; false, with the reasons, when the
        /// database or the account is not there or the password cannot be stored.
        /// </summary>
        public bool Reset(out List<string> errors)
        {
            errors = new List<string>();
            if (database != null)
            {
                // GetFullPath resolves a relative path against the current directory, so the
                // variable always carries an absolute path.
                Environment.SetEnvironmentVariable(DatabaseSetting, Path.GetFullPath(database));
            }
            string file = DynamicORM.DatabaseFile;
            // When the file is missing, nothing is touched and this one error is returned.
            if (!File.Exists(file))
            {
                errors.Add("There is no platform database at " + file + ".");
                return false;
            }
            try
            {
                SystemUserContext system = new SystemUserContext();
                // The user value comes straight from -user, which the usage text allows to be an
                // account id or an e-mail address. A null result means no such account.
                Account account = AccountService.Instance.GetByUserIdentifier(system, user, false);
                if (account == null)
                {
                    errors.Add("There is no account " + user + " in " + file + ".");
                    return false;
                }
                AccountService.Instance.SetPassword(system, account.AccountID, password);
                Console.WriteLine("New password set for {0} ({1}) in {2}", account.EmailAddress, account.AccountID, file);
                return true;
            }
            catch (Exception e)
            {
                // Any exception from the lookup or from SetPassword becomes a single error line
                // holding its message.
                errors.Add(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Restarts the server's service (IIS when hosted there): through the service manager on
        /// Windows, through systemd elsewhere. Where neither can, it says so.
        /// </summary>
        public void RestartServices()
        {
            // For IIS hosting the -service option has no effect.
            string service = hosting == HostingOptions.IISHosting ? IISServiceName : serviceName;
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (ServiceController controller = new ServiceController(service))
                    {
                        // The service is stopped only when it is not already stopped. Each wait
                        // gives up after two minutes and throws, and the catch below reports it.
                        if (controller.Status != ServiceControllerStatus.Stopped)
                        {
                            controller.Stop();
                            controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(2));
                        }
                        controller.Start();
                        controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMinutes(2));
                    }
                }
                else if (hosting == HostingOptions.IISHosting)
                {
                    // Thrown so that the catch prints the same "could not restart" advice as any
                    // other failure.
                    throw new PlatformNotSupportedException("IIS does not run on this system.");
                }
                else
                {
                    Systemctl("restart", service);
                }
                Console.WriteLine("Service {0} restarted", service);
            }
            catch (Exception e)
            {
                // Failures never leave this method, so a caller cannot tell from its outcome
                // whether the restart worked.
                Console.WriteLine("Could not restart service {0}: {1}", service, e.Message);
                Console.WriteLine("Restart the server yourself so that it reads the new password.");
            }
        }

        /// <summary>
        /// Runs "systemctl &lt;command&gt; "&lt;service&gt;"" and throws InvalidOperationException,
        /// carrying the trimmed standard error, when the exit code is not zero.
        /// </summary>
        private static void Systemctl(string command, string service)
        {
            ProcessStartInfo start = new ProcessStartInfo("systemctl", command + " \"" + service + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process systemctl = Process.Start(start))
            {
                // Standard output is drained in the background while standard error is read to the
                // end, so neither pipe can fill up and block the child. The output itself is
                // thrown away.
                systemctl.StandardOutput.ReadToEndAsync();
                string error = systemctl.StandardError.ReadToEnd();
                systemctl.WaitForExit();
                if (systemctl.ExitCode != 0)
                {
                    throw new InvalidOperationException(error.Trim());
                }
            }
        }
    }
}
