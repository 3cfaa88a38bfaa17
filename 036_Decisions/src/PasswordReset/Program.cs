/*
 * Console entry point that resets a password. It prints usage when no arguments are given, parses
 * the options and performs the reset. Services are restarted only when the reset succeeds;
 * otherwise the collected errors are listed.
 */
using System;
using System.Collections.Generic;
using Decisions.DataBackup;

namespace Decisions.PasswordReset
{
    class Program
    {
        static void Main(string[] args)
        {
            // The bin folder under the working directory, not the executable's folder, is added so
            // the resolver can load dependencies placed there. The handler is attached before the
            // tool is created.
            AssemblyHandling.AddCustomDirectory(string.Format("{0}\\bin", Environment.CurrentDirectory));
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyHandling.AssemblyResolve;
            var p = new PasswordResetTool();
            if (args.Length == 0)
            {
                p.PrintUsage();
                return;
            }
            bool success = p.ParseOptions(args);
            if (!success)
            {
                Console.WriteLine("Bad arguments");
                Console.WriteLine();
                p.PrintUsage();
                return;
            }

            List<string> errors;
            bool reseted = p.Reset(out errors);
            if (reseted)
            {
                Console.WriteLine("Password reset: OK");
                Console.WriteLine("Restarting services");
                p.RestartServices();
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.WriteLine("It's highly recommended to set new password from portal after logging in");
                Console.ResetColor();
                Console.WriteLine("");
                Console.WriteLine("Exiting");
            }
            else
            {
                Console.WriteLine("Password reset: FAILED");
                Console.WriteLine();
                foreach (var error in errors)
                {
                    Console.WriteLine(error);
                }

            }
        }
    }
}
