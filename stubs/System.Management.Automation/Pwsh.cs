// Stand-in for the PowerShell engine, the part that runs a pipeline: it hands the runspace's
// variables and the pipeline's commands to pwsh (PowerShell's own program, the PowerShell global
// tool), which runs them with the real engine (Run.ps1), and reads back the output objects and
// errors. pwsh is found through the setting TORVENOR_PWSH (an environment variable), else on the
// PATH, else in ~/.dotnet/tools, where `dotnet tool install --global PowerShell` puts it.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace System.Management.Automation
{
    internal static class Pwsh
    {
        public const string PwshSetting = "TORVENOR_PWSH";

        [DataContract]
        public class Variable
        {
            [DataMember] public string Name;
            [DataMember] public bool IsArray;
            [DataMember] public string Value;
            [DataMember] public string[] Values;
        }

        [DataContract]
        public class Command
        {
            [DataMember] public string Text;
            [DataMember] public bool IsScript;
        }

        [DataContract]
        public class Request
        {
            [DataMember] public Variable[] Variables;
            [DataMember] public Command[] Commands;
        }

        [DataContract]
        public class Member
        {
            [DataMember] public string Name;
            [DataMember] public string Value;
        }

        [DataContract]
        public class OutputObject
        {
            [DataMember] public string Text;
            /// <summary>
            /// In this stub, each output object comes back only as its text, with member values as
            /// text. The real engine hands back the live objects and their typed property values.
            /// </summary>
            [DataMember] public Member[] Members;
        }

        [DataContract]
        public class Result
        {
            [DataMember] public OutputObject[] Objects;
            [DataMember] public string[] Errors;
            [DataMember] public string TerminatingError;
        }

        /// <summary>The path of pwsh; throws when it is nowhere.</summary>
        public static string Find()
        {
            string configured = Environment.GetEnvironmentVariable(PwshSetting);
            if (!string.IsNullOrEmpty(configured))
            {
                return configured;
            }
            IEnumerable<string> folders = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
                .Concat(new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dotnet", "tools") });
            foreach (string folder in folders.Where(f => f.Length > 0))
            {
                string path = Path.Combine(folder, "pwsh");
                if (File.Exists(path))
                {
                    return path;
                }
            }
            throw new InvalidOperationException("PowerShell (pwsh) is not installed: dotnet tool install --global PowerShell --version 7.6.10, or set " + PwshSetting + ".");
        }

        /// <summary>
        /// Runs the pipeline in a separate pwsh process, passing it a request file and reading back
        /// a result file in a new temporary folder that is deleted afterwards; the real engine runs
        /// pipelines inside the calling process and writes no files.
        /// </summary>
        public static Result Run(IDictionary<string, object> variables, IEnumerable<Command> commands)
        {
            Request request = new Request
            {
                Variables = variables.Select(v => ToVariable(v.Key, v.Value)).ToArray(),
                Commands = commands.ToArray()
            };
            string folder = Path.Combine(Path.GetTempPath(), "pwsh-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string script = Path.Combine(folder, "Run.ps1");
                using (Stream resource = typeof(Pwsh).Assembly.GetManifestResourceStream("Run.ps1"))
                using (FileStream file = File.Create(script))
                {
                    resource.CopyTo(file);
                }
                string requestPath = Path.Combine(folder, "request.json");
                string resultPath = Path.Combine(folder, "result.json");
                using (FileStream file = File.Create(requestPath))
                {
                    new DataContractJsonSerializer(typeof(Request)).WriteObject(file, request);
                }

                ProcessStartInfo start = new ProcessStartInfo(Find(), string.Format("-NoProfile -NonInteractive -File \"{0}\" \"{1}\" \"{2}\"", script, requestPath, resultPath))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                string errors;
                using (Process pwsh = Process.Start(start))
                {
                    pwsh.StandardOutput.ReadToEndAsync();
                    errors = pwsh.StandardError.ReadToEnd();
                    pwsh.WaitForExit();
                }
                if (!File.Exists(resultPath))
                {
                    throw new InvalidOperationException("pwsh did not run the script: " + errors.Trim());
                }
                // The result is UTF-8, perhaps with a byte order mark, which the reader skips.
                using (StreamReader reader = new StreamReader(resultPath, Encoding.UTF8, true))
                using (MemoryStream json = new MemoryStream(Encoding.UTF8.GetBytes(reader.ReadToEnd())))
                {
                    return (Result)new DataContractJsonSerializer(typeof(Result)).ReadObject(json);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A string array stays an array; any other value goes as its text.</summary>
        private static Variable ToVariable(string name, object value)
        {
            // In this stub, a variable reaches the script only as text, or as an array of texts.
            // The real engine's SetVariable gives the script the .NET object itself.
            IEnumerable<string> array = value as string[];
            return array != null
                ? new Variable { Name = name, IsArray = true, Values = array.ToArray() }
                : new Variable { Name = name, Value = value == null ? null : value.ToString() };
        }
    }
}
