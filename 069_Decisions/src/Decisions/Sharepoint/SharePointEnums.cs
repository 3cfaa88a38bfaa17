/*
 * Enums for the SharePoint integration: how to authenticate, whether a target is a plain list or a
 * document library, and the comparison operators for queries. The list type and operator enums
 * carry Description text for display.
 */
using System;
using System.ComponentModel;

namespace Decisions.Sharepoint
{
    public enum SharePointAuthenticationMode
    {
        WindowsAuthentication = 0,
        /// <summary>
        /// The Description text differs from the member name, so anything that shows descriptions
        /// displays the SiteMinder wording rather than ClaimsAuthentication.
        /// </summary>
        [Description("ClaimsAuthenticationWithSiteMinder")]
        ClaimsAuthentication = 1,
        SharePointOnlineAuthentication = 2,
        ClaimsAuthenticationWithSAML = 3,
        OAuth = 4,
    }

    public enum SharePointListType
    {
        [Description("List")]
        List = 0,
        [Description("Document Library")]
        DocumentLibrary = 1,
    }

    [Serializable]
    public enum SharePointOperators
    {
        Equals = 0,
        Contains = 1,
        DoesNotEqual = 2,
        GreaterThanOrEqualTo = 3,
        LessThanOrEqualTo = 4,
        GreaterThan = 5,
        LessThan = 6,
        IsNotNull = 7,
        IsNull = 8,
        StartsWith = 9,
    }
}
