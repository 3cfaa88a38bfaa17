// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.AssemblyNameReference.
using System.Linq;
using System;
using System.IO;
using System.Reflection;

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>A reference by file name (e.g. "TorveNor.dll"): a loaded assembly of that name, else the file beside the platform, else the name as it is (the compiler finds the framework's).</summary>
    public class AssemblyNameReference : AbstractAssemblyReference
    {
        public AssemblyNameReference(string assemblyFileName)
        {
            AssemblyFileName = assemblyFileName;
        }

        public string AssemblyFileName { get; private set; }

        public override string GetAssemblyPath()
        {
            string name = Path.GetFileNameWithoutExtension(AssemblyFileName);
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
            if (loaded != null && !string.IsNullOrEmpty(loaded.Location))
                return loaded.Location;
            string beside = Path.Combine(Path.GetDirectoryName(typeof(AssemblyNameReference).Assembly.Location) ?? ".", AssemblyFileName);
            return File.Exists(beside) ? beside : AssemblyFileName;
        }

        public override bool Equals(object obj)
        {
            AssemblyNameReference other = obj as AssemblyNameReference;
            return other != null && string.Equals(other.AssemblyFileName, AssemblyFileName, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return (AssemblyFileName ?? string.Empty).ToLowerInvariant().GetHashCode();
        }
    }
}
