// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.LabelAttributes.
using System.Runtime.Serialization;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>How a component's label looks (a stored setting of the component).</summary>
    [DataContract]
    public class LabelAttributes
    {
    }
}
