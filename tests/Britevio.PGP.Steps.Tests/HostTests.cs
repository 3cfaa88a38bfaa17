/*
 * Exercises the host program's command-line entry on the modules built beside the tests, through
 * its list, run and serve commands. It also checks that serialisation works when all of the
 * program's assemblies are loaded. list and run go through Main, which calls Program.Main in this
 * process with the console redirected so its text can be checked. serve is started as a separate
 * mono process and stopped with SIGINT. In run, arguments of the form name=@file read an input
 * from a file relative to the current directory, which the run test changes and then restores.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using NUnit.Framework;
using TorveNor.Host;

namespace Britevio.PGP.Steps.Tests
{
    /// <summary>The start commands, run on the modules beside the tests.</summary>
    [TestFixture]
    public class HostTests
    {
        /// <summary>
        /// The console is restored and the text captured in finally, even when Program.Main throws;
        /// the exit code is returned unchanged.
        /// </summary>
        private static int Main(out string output, params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                return Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
                output = writer.ToString();
            }
        }

        [Test]
        public void List_names_the_PGP_steps_under_their_category()
        {
            string output;
            Assert.That(Main(out output, "list"), Is.EqualTo(0));
            foreach (string step in new[] { "EncryptFile", "EncryptString", "DecryptString", "SignFile", "ClearSignFile", "DecryptFile", "VerifyFile", "SignAndEcryptFile" })
            {
                // Each listed step is two spaces, its name, two spaces and its category in
                // brackets.
                Assert.That(output, Does.Contain("  " + step + "  [PGP Steps]"));
            }
            // DecryptAndVerifyFile must appear nowhere in the listing.
            Assert.That(output, Does.Not.Contain("DecryptAndVerifyFile"));
        }

        [Test]
        public void Run_reads_inputs_from_files_and_writes_outputs_to_files()
        {
            // A random folder under the temp path, deleted with all its contents in finally.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string decrypted = Path.Combine(folder, "decrypted");
            Directory.CreateDirectory(decrypted);
            string plain = Path.Combine(folder, "plain.txt");
            File.WriteAllText(plain, "from a file");
            string current = Environment.CurrentDirectory;
            try
            {
                string output;
                // The @ paths and the output file name resolve against the current directory, so
                // it is set before the call.
                Environment.CurrentDirectory = folder;
                Assert.That(Main(out output, "run", "EncryptFile", "publicKey=@" + PGPStepsTests.KeyPath("bob.pub.gpg"), "data=@plain.txt", "binary=true", "outputFileName=plain.pgp"), Is.EqualTo(0));
                Assert.That(output, Does.Contain("Outcome: Done"));
                // The run reports the written file's byte count and full path; the expected length
                // is read from the file itself.
                Assert.That(output, Does.Contain("Result = " + new FileInfo(Path.Combine(folder, "plain.pgp")).Length + " bytes written to " + Path.Combine(folder, "plain.pgp")));

                Environment.CurrentDirectory = decrypted;
                // Run from the subfolder, the decrypted file is written there under the input's
                // name, plain.pgp, and holds the original text.
                Assert.That(Main(out output, "run", "DecryptFile", "privateKey=@" + PGPStepsTests.KeyPath("bob.sec.gpg"), "privateKeyPassword=bob-pass", "file=@../plain.pgp"), Is.EqualTo(0));
                Assert.That(File.ReadAllText(Path.Combine(decrypted, "plain.pgp")), Is.EqualTo("from a file"));

                // A wrong key password makes Main return 1 rather than throw.
                Assert.That(Main(out output, "run", "DecryptFile", "privateKey=@" + PGPStepsTests.KeyPath("bob.sec.gpg"), "privateKeyPassword=wrong", "file=@../plain.pgp"), Is.EqualTo(1));
            }
            finally
            {
                // Put back before deleting, so later tests run from the original directory.
                Environment.CurrentDirectory = current;
                Directory.Delete(folder, true);
            }
        }

        [Test]
        public void Serve_reports_the_modules_and_stops_when_interrupted()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(TestContext.CurrentContext.TestDirectory, "Host.exe") + "\" serve")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process serve = Process.Start(start))
            {
                string output = "";
                string line;
                // Collects the lines printed before the "Serving" line, or up to the end of the
                // stream.
                while ((line = serve.StandardOutput.ReadLine()) != null && !line.StartsWith("Serving"))
                {
                    output += line + "\n";
                }
                Assert.That(output, Does.Contain("Module Britevio.PGP.Steps: started"));

                // kill -INT sends SIGINT, as Ctrl+C would; the process must then print "Stopped."
                // and exit with 0 within 10 seconds.
                Process.Start("kill", "-INT " + serve.Id).WaitForExit();
                Assert.That(serve.StandardOutput.ReadToEnd(), Does.Contain("Stopped."));
                Assert.That(serve.WaitForExit(10000), Is.True);
                Assert.That(serve.ExitCode, Is.EqualTo(0));
            }
        }

        [Test]
        public void Data_pairs_serialize_with_every_module_of_the_program_loaded()
        {
            // A domain of its own: the known types of DataPair are gathered once, from the loaded assemblies.
            AppDomain domain = AppDomain.CreateDomain("bin", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The method runs inside the new domain, so the assemblies it loads go away with
                // the domain when it's unloaded.
                domain.DoCallBack(SerializeDataPairWithTheProgramsModules);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        // The modules as serve loads them: every assembly of the program's bin/.
        private static void SerializeDataPairWithTheProgramsModules()
        {
            // The program's bin folder lies three levels above the test directory; only .dll and
            // .exe files are loaded.
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../bin")).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe")))
            {
                try
                {
                    // Files that aren't .NET assemblies throw BadImageFormatException and are
                    // skipped.
                    Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                }
            }
            // The serializer is created only after every load, so it must handle DataPair with all
            // the modules' types present.
            new DataContractSerializer(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair))
                .WriteObject(Stream.Null, new TorveNor.ServiceLayer.Services.ContextData.DataPair("Value", 1));
        }
    }
}
