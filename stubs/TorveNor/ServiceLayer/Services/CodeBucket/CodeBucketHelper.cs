// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>
    /// Compiles C# source files at run time with the C# compiler that Mono ships (through CodeDom)
    /// against the assemblies the process has loaded, and loads the result.
    /// </summary>
    public static class CodeBucketHelper
    {
        private static readonly object sync = new object();
        private static int compiled;

        /// <summary>Where compiled buckets are written: "codebuckets" beside the platform database.</summary>
        public static string OutputFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(DynamicORM.DatabaseFile)) ?? ".", "codebuckets"); }
        }

        /// <summary>
        /// Compiles the sources into an assembly named after the bucket and loads it; a compile
        /// error is thrown with the compiler's messages.
        /// </summary>
        public static Assembly Compile(string bucketName, IEnumerable<KeyValuePair<string, string>> sources, IEnumerable<string> extraReferences)
        {
            lock (sync)
            {
                string folder = Path.Combine(OutputFolder, Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                List<string> files = new List<string>();
                foreach (KeyValuePair<string, string> source in sources)
                {
                    string file = Path.Combine(folder, Path.GetFileName(source.Key));
                    File.WriteAllText(file, source.Value);
                    files.Add(file);
                }
                string assemblyName = "CodeBucket." + Sanitize(bucketName) + "." + (++compiled);
                CompilerParameters parameters = new CompilerParameters
                {
                    GenerateInMemory = false,
                    GenerateExecutable = false,
                    OutputAssembly = Path.Combine(folder, assemblyName + ".dll"),
                    IncludeDebugInformation = false
                };
                foreach (string reference in References(extraReferences))
                {
                    parameters.ReferencedAssemblies.Add(reference);
                }
                CompilerResults results;
                using (CSharpCodeProvider provider = new CSharpCodeProvider())
                {
                    results = provider.CompileAssemblyFromFile(parameters, files.ToArray());
                }
                CompilerError[] errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToArray();
                if (errors.Length > 0 || !File.Exists(parameters.OutputAssembly))
                {
                    throw new InvalidOperationException("Code bucket " + bucketName + " does not compile: "
                        + string.Join("; ", errors.Select(e => Path.GetFileName(e.FileName) + "(" + e.Line + "): " + e.ErrorText))
                        + (errors.Length == 0 ? string.Join(" ", results.Output.Cast<string>()) : ""));
                }
                return Assembly.LoadFrom(parameters.OutputAssembly);
            }
        }

        /// <summary>The loaded assemblies (one per name, the last loaded) and the extra ones, as files.</summary>
        private static IEnumerable<string> References(IEnumerable<string> extraReferences)
        {
            Dictionary<string, string> byName = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                string location;
                try
                {
                    location = assembly.Location;
                }
                catch (NotSupportedException)
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(location) && File.Exists(location))
                {
                    byName[assembly.GetName().Name] = location;
                }
            }
            foreach (string reference in extraReferences ?? new string[0])
            {
                byName[Path.GetFileNameWithoutExtension(reference)] = reference;
            }
            byName.Remove("mscorlib");
            return byName.Values;
        }

        private static readonly Dictionary<string, string[]> bucketReferences = new Dictionary<string, string[]>();

        /// <summary>Keeps a bucket's references for BuildAndCompileAllCodeBuckets (added by issue 7).</summary>
        public static void SetReferences(string bucketName, AbstractAssemblyReference[] references)
        {
            lock (sync)
            {
                bucketReferences[bucketName] = (references ?? new AbstractAssemblyReference[0]).Select(r => r.GetAssemblyPath()).ToArray();
            }
        }

        /// <summary>
        /// Compiles the files of all buckets together into one assembly and loads it, so that the
        /// files of one bucket may use the types of another; gives the assembly, or null when no
        /// bucket holds a file (added by issue 7).
        /// </summary>
        public static Assembly BuildAndCompileAllCodeBuckets()
        {
            CodeBucketFile[] files = new ORM<CodeBucketFile>().Fetch();
            if (files.Length == 0)
                return null;
            string[] references;
            lock (sync)
            {
                references = bucketReferences.Values.SelectMany(r => r).Distinct().ToArray();
            }
            return Compile("All", files.Select(f => new KeyValuePair<string, string>(f.BucketName + "." + f.FileName, System.Text.Encoding.UTF8.GetString(f.Contents ?? new byte[0]))), references);
        }

        private static string Sanitize(string name)
        {
            return new string((name ?? "bucket").Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
        }
    }
}
