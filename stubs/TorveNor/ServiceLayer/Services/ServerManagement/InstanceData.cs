// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.InstanceData.
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// The data of an instance's folder (InstanceService.AddInstance makes the folder, under the
    /// customer's contract folder, and this data): the instance's name, its database and the hosting
    /// configuration it runs with.
    /// </summary>
    [DataContract]
    [ORMEntity("instance_data")]
    public class InstanceData : AbstractEntityExtensionData
    {
        [ORMField]
        private string instanceName;

        [ORMField]
        private string databaseName;

        [ORMField]
        private string hostingConfigurationId;

        [DataMember]
        public string InstanceName
        {
            get { return instanceName; }
            set { instanceName = value; }
        }

        [DataMember]
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        [DataMember]
        public string HostingConfigurationId
        {
            get { return hostingConfigurationId; }
            set { hostingConfigurationId = value; }
        }

        public static InstanceData GetByName(string instanceName)
        {
            return new ORM<InstanceData>().Fetch(new FieldWhereCondition("instance_name", QueryMatchType.Equals, instanceName)).FirstOrDefault();
        }

        /// <summary>
        /// What the instance runs with: its virtual directory (/decisions/&lt;name&gt;/) and its
        /// database, a file beside the platform's own database.
        /// </summary>
        public InstanceParameters GetInstanceParameters()
        {
            return new InstanceParameters
            {
                VirtualDirectory = "/decisions/" + instanceName + "/",
                DatabaseConnectString = "Data Source=" + System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(DynamicORM.DatabaseFile)), databaseName + ".db")
            };
        }
    }
}
