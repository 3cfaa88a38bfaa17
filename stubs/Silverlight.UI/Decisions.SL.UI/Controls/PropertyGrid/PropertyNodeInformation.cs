// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.PropertyNodeInformation.
using TorveNor.Design.Properties;

namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>A property node of a context provider and its path.</summary>
    public class PropertyNodeInformation
    {
        public PropertyNodeInformation(string[] path, ContextPropertyNode node)
        {
            Path = path ?? new string[0];
            Node = node;
        }

        public string[] Path { get; private set; }

        public ContextPropertyNode Node { get; private set; }
    }
}
