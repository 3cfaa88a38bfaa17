/*
 * Enumerations shared by the SAML module: where identity-provider metadata comes from, how a flow
 * is handled, which NameID format identifies a user, the outcome of a response, and the comparison
 * applied to a requested authentication context. Where a value has a Description attribute, that
 * attribute supplies its display text.
 */
using System;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using TorveNor;
using System.ComponentModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using System.Web;
using System.IO;
using TorveNor.Utilities;

namespace Decisions.SAML
{
    /// <summary>
    /// Enum to choose metadata preference in the web.config file
    /// </summary>
    public enum SAMLMetadataDocumentPreference
    {
        [Description("No Metadata Document")]
        None,
        [Description("Fetch Metadata From URL")]
        FromUrl,
        [Description("Read Metadata From File")]
        FromFile,
        [Description("Read Metadata From Text")]
        FromText
    }

    public enum ProcessFlowType
    {
        [Description("Redirect to URL")]
        Open,
        [Description("Run Flow In Background")]
        RunInBackground,
        /// <summary>
        /// None is the only value here without a Description attribute.
        /// </summary>
        None
    }

    public enum SAMLNameIDFormat
    {
        /// <summary>
        /// SAMLHandlerService.GetAccountByUserIdAndFormat looks up Email by email address, and
        /// looks up both TransientID and PersistentID by the account's user identifier.
        /// </summary>
        Email,
        TransientID,
        PersistentID
    }

    public enum SAMLResponseStatus
    {
        Success,
        Failed
    }

    /// <summary>
    /// Port of RequestedAuthnContext.Comparison
    /// </summary>
    public enum RequestedAuthnContextComparison
    {
        Exact,
        Minimum,
        Maximum,
        Better
    }
}
