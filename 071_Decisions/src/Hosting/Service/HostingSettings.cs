using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.Hosting.Service
{
    /// <summary>
    /// The hosting module's settings: whether sign-up e-mails make sign-up requests, and the
    /// server and database server that new instances are made on.
    /// </summary>
    [DataContract]
    [ORMEntity("hosting_settings")]
    public class HostingSettings : AbstractModuleSettings
    {
        [ORMField]
        bool enableSignupViaEmail;

        [ORMField]
        string instanceServer;

        [ORMField]
        string instanceDatabaseServer;

        [DataMember]
        public bool EnableSignupViaEmail
        {
            get { return enableSignupViaEmail; }
            set { enableSignupViaEmail = value; }
        }

        [DataMember]
        public string InstanceServer
        {
            get { return instanceServer; }
            set { instanceServer = value; }
        }

        [DataMember]
        public string InstanceDatabaseServer
        {
            get { return instanceDatabaseServer; }
            set { instanceDatabaseServer = value; }
        }

        public static HostingSettings GetSettings()
        {
            return ModuleSettingsAccessor<HostingSettings>.GetSettings();
        }
    }
}
