// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.AbstractAssemblyReference.
namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>An assembly the code of a bucket is compiled against, besides the loaded ones.</summary>
    public abstract class AbstractAssemblyReference
    {
        /// <summary>The path of the assembly file.</summary>
        public abstract string GetAssemblyPath();
    }
}
