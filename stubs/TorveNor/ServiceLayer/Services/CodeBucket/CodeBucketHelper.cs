// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.CSharp;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>
    /// Compiles the code buckets' C# files, all together into one assembly, with the C# compiler
    /// that Mono ships (mcs, through CodeDom) against the assemblies the process has loaded and
    /// the buckets' references, and loads it.
    /// </summary>
    public static class CodeBucketHelper
    {
        private const string AssemblyPrefix = "CodeBucket.";

        private static readonly object sync = new object();
        private static readonly ConcurrentDictionary<string, string[]> references = new ConcurrentDictionary<string, string[]>();
        private static int compiled;

        /// <summary>Where compiled buckets are written: "codebuckets" beside the platform database.</summary>
        public static string OutputFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(DynamicORM.DatabaseFile)) ?? ".", "codebuckets"); }
        }

        /// <summary>
        /// The loaded assemblies, the compiled code buckets first, newest first: each compile
        /// holds every bucket again, so a type defined in the buckets is taken from the newest
        /// compile, where it matches the other bucket types it is used with.
        /// </summary>
        public static Assembly[] LoadedAssembliesNewestBucketsFirst()
        {
            Assembly[] loaded = AppDomain.CurrentDomain.GetAssemblies();
            return loaded.Where(IsBucketAssembly).Reverse()
                .Concat(loaded.Where(a => !IsBucketAssembly(a))).ToArray();
        }

        private static bool IsBucketAssembly(Assembly assembly)
        {
            return !assembly.IsDynamic && assembly.GetName().Name.StartsWith(AssemblyPrefix, StringComparison.Ordinal);
        }

        /// <summary>Compiles every stored bucket and loads the result.</summary>
        public static Assembly BuildAndCompileAllCodeBuckets()
        {
            return Compile(new CodeBucketFile[0]);
        }

        internal static void SetReferences(string bucketName, AbstractAssemblyReference[] bucketReferences)
        {
            references[bucketName] = (bucketReferences ?? new AbstractAssemblyReference[0]).Select(r => r.GetAssemblyPath()).ToArray();
        }

        /// <summary>
        /// Compiles the stored buckets' files, with these files in place of stored ones of the same
        /// bucket and name, and loads the assembly; a compile error is thrown with the compiler's
        /// messages.
        /// </summary>
        internal static Assembly Compile(IEnumerable<CodeBucketFile> changed)
        {
            lock (sync)
            {
                Dictionary<string, CodeBucketFile> files = new ORM<CodeBucketFile>().Fetch().ToDictionary(f => f.BucketName + "/" + f.FileName, f => f);
                foreach (CodeBucketFile file in changed)
                {
                    files[file.BucketName + "/" + file.FileName] = file;
                }
                if (files.Count == 0)
                {
                    return null;
                }

                string folder = Path.Combine(OutputFolder, Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                List<string> sources = new List<string>();
                foreach (CodeBucketFile file in files.Values)
                {
                    string path = Path.Combine(folder, Sanitize(file.BucketName) + "." + Path.GetFileName(file.FileName));
                    File.WriteAllText(path, Encoding.UTF8.GetString(file.Contents ?? new byte[0]));
                    sources.Add(path);
                }
                CompilerParameters parameters = new CompilerParameters
                {
                    GenerateInMemory = false,
                    GenerateExecutable = false,
                    OutputAssembly = Path.Combine(folder, AssemblyPrefix + (++compiled) + ".dll"),
                    IncludeDebugInformation = false
                };
                foreach (string reference in References())
                {
                    parameters.ReferencedAssemblies.Add(reference);
                }
                CompilerResults results;
                using (CSharpCodeProvider provider = new CSharpCodeProvider())
                {
                    results = provider.CompileAssemblyFromFile(parameters, sources.ToArray());
                }
                CompilerError[] errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToArray();
                if (errors.Length > 0 || !File.Exists(parameters.OutputAssembly))
                {
                    throw new InvalidOperationException("The code buckets do not compile: "
                        + string.Join("; ", errors.Select(e => Path.GetFileName(e.FileName) + "(" + e.Line + "): " + e.ErrorText))
                        + (errors.Length == 0 ? string.Join(" ", results.Output.Cast<string>()) : ""));
                }
                return Assembly.LoadFrom(parameters.OutputAssembly);
            }
        }

        /// <summary>The loaded assemblies (one per name; earlier compiled buckets left out) and the buckets' references, as files.</summary>
        private static IEnumerable<string> References()
        {
            Dictionary<string, string> byName = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !a.GetName().Name.StartsWith(AssemblyPrefix, StringComparison.Ordinal)))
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
            foreach (string reference in references.Values.SelectMany(r => r))
            {
                byName[Path.GetFileNameWithoutExtension(reference)] = reference;
            }
            byName.Remove("mscorlib");
            return byName.Values;
        }

        private static string Sanitize(string name)
        {
            return new string((name ?? "bucket").Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
        }
    }
}
