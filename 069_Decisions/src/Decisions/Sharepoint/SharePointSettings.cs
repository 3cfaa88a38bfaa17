using System;
using System.Net;
using System.Runtime.Serialization;
using Microsoft.SharePoint.Client;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace Decisions.Sharepoint
{
    /// <summary>
    /// How to reach a SharePoint site: its address and the account the steps sign in with. A list
    /// definition keeps its own; the Delete Document step takes one as input.
    /// </summary>
    [Writable]
    [DataContract]
    public class SharePointSettings
    {
        [WritableValue]
        [DataMember]
        [PropertyClassification(0, "Site URL", new[] { "Settings" })]
        public string TargetSiteUrl { get; set; }

        [WritableValue]
        [DataMember]
        [PropertyClassification(1, "Authentication", new[] { "Settings" })]
        public SharePointAuthenticationMode AuthenticationMode { get; set; }

        [WritableValue]
        [DataMember]
        [PropertyClassification(2, "User Name", new[] { "Settings" })]
        public string UserName { get; set; }

        [WritableValue]
        [DataMember]
        [PasswordText]
        [PropertyClassification(3, "Password", new[] { "Settings" })]
        public string Password { get; set; }

        [WritableValue]
        [DataMember]
        [PropertyClassification(4, "Domain", new[] { "Settings" })]
        public string Domain { get; set; }

        /// <summary>The sign-in site for claims authentication (SiteMinder).</summary>
        [WritableValue]
        [DataMember]
        [PropertyClassification(5, "Claims Sign-in Site", new[] { "Settings" })]
        public string ClaimsSiteUrl { get; set; }

        /// <summary>The site's address (as TargetSiteUrl).</summary>
        public string TargetSite
        {
            get { return TargetSiteUrl; }
        }

        /// <summary>Signs the context's requests in: with the sign-in cookies of claims authentication, else with the user's credentials.</summary>
        public void InitializeClientContext(ClientContext context)
        {
            if (AuthenticationMode == SharePointAuthenticationMode.ClaimsAuthentication)
            {
                CookieContainer cookies = new ClaimsAuthentication(TargetSiteUrl, ClaimsSiteUrl).ValidateUser(UserName, Password);
                context.ExecutingWebRequest += (sender, e) => e.WebRequestExecutor.WebRequest.CookieContainer = cookies;
            }
            else
            {
                context.Credentials = new NetworkCredential(UserName, Password, Domain);
            }
        }
    }

    /// <summary>Where and as whom the old web services (Lists.asmx, copy.asmx) are called.</summary>
    public class SharepointCredentials
    {
        public string SharepointHost { get; set; }

        public bool UseSSL { get; set; }

        public string SharepointUserName { get; set; }

        public string SharepointPassword { get; set; }

        public string SharepointDomain { get; set; }
    }

    /// <summary>The client of the Lists web service that the utilities set up.</summary>
    public static class SharepointListsService
    {
        public static SPListsWS.Lists Instance
        {
            get { return new SPListsWS.Lists(); }
        }
    }

    /// <summary>The client of the Copy web service that the utilities set up.</summary>
    public static class SharepointCopyService
    {
        public static SPCopyWS.Copy Instance
        {
            get { return new SPCopyWS.Copy(); }
        }
    }
}
