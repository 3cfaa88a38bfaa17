/*
 * A parentless category node named ROOT; ConvertDataToNode gives its children unprefixed paths.
 */
namespace TorveNor.Design.Flow.InterceptorRules
{
    internal sealed class InterceptorRootNode : InterceptorCategoryNode
    {
        public InterceptorRootNode() : base(null, "ROOT") { }
    }
}
