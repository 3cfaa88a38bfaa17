// Stand-in for the platform's type TorveNor.Design.Properties.GeneratorBasedContextProvider.
namespace TorveNor.Design.Properties
{
    /// <summary>A context whose properties are generated from an object's public properties (as ReflectionContextProvider).</summary>
    public class GeneratorBasedContextProvider : ReflectionContextProvider
    {
        public GeneratorBasedContextProvider(object target)
            : base(target)
        {
        }
    }
}
