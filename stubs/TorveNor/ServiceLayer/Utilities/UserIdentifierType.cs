// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.UserIdentifierType.

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>How a user is named in a call.</summary>
    public enum UserIdentifierType
    {
        Account,
        AccountID,
        EmailAddress,
        UserName
    }
}
