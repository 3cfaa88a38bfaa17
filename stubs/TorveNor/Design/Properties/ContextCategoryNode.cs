// Stand-in for the platform's type TorveNor.Design.Properties.ContextCategoryNode.
namespace TorveNor.Design.Properties
{
    /// <summary>A category of a context provider's nodes (GetChildrenNodes of its path gives them).</summary>
    public class ContextCategoryNode : ContextNode
    {
        public ContextCategoryNode(string name)
            : base(name)
        {
        }
    }
}
