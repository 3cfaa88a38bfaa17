// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.GroupIdentifierType.

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>How a group is named in a call.</summary>
    public enum GroupIdentifierType
    {
        Group,
        GroupID,
        Name
    }
}
