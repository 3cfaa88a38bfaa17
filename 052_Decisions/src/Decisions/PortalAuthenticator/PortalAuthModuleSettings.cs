/*
 * Defines the settings entity for the portal authenticator module, which stores one value, the
 * base URL of the authenticating portal; it is serialized as a data contract, mapped through the
 * ORM entity portal_auth_settings and shown under the General heading.
 */
using TorveNor.ServiceLayer;
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;

namespace Decisions.PortalAuthenticator
{
    [Exportable]
    [DataContract]
    [ORMEntity("portal_auth_settings")]
    public class PortalAuthModuleSettings : AbstractModuleSettings
    {
        public PortalAuthModuleSettings() : base()
        {
            // Each new instance gets this display name from the constructor.
            EntityName = "Portal Authenticator";
        }

        /// <summary>
        /// This is the backing field, and the setter does no checking, so a null or empty URL is
        /// stored as given.
        /// </summary>
        private string urlForAlternatePortal;
        [DataMember]
        [ORMField]
        [PropertyClassification(0, "General", "Base URL to Authenticating Portal")]
        public String UrlForAlternatePortal
        {
            get { return urlForAlternatePortal; }
            set { urlForAlternatePortal = value; }
        }

    }
}
