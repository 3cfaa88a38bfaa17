// Stand-in for the platform's type TorveNor.Design.Properties.PropertyCategory.

namespace TorveNor.Design.Properties
{
    /// <summary>The platform's standard property category orders.</summary>
    public enum PropertyCategory
    {
        APPEARANCE = 1,
        BEHAVIOR = 2
    }
}
