// Stand-in for the platform's type TorveNor.Design.Properties.ContextNode.
namespace TorveNor.Design.Properties
{
    /// <summary>A node of a context provider's tree: a property, or a category of nodes.</summary>
    public abstract class ContextNode
    {
        protected ContextNode(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
