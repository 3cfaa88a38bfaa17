// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.PortalSettings.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>The portal's settings (module settings, table portal_settings).</summary>
    [DataContract]
    [ORMEntity("portal_settings")]
    public class PortalSettings : AbstractModuleSettings
    {
        [ORMField]
        private string defaultEmailAddress = "noreply@localhost";

        /// <summary>The address the platform's own e-mail is sent from.</summary>
        [DataMember]
        public string DefaultEmailAddress
        {
            get { return defaultEmailAddress; }
            set { defaultEmailAddress = value; }
        }

        /// <summary>The folder the portal opens on.</summary>
        [DataMember]
        [ORMField]
        public string DefaultFolderId { get; set; }

        /// <summary>Whether the portal opens on the default folder's page.</summary>
        [DataMember]
        [ORMField]
        public bool ShowDefaultPage { get; set; }

        /// <summary>Whether it does so even where the user has chosen a page of their own.</summary>
        [DataMember]
        [ORMField]
        public bool ShowDefaultPageIfUserPageSpecified { get; set; }
    }
}
