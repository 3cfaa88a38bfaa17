// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.ServerInstance.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// The assignment of an instance to a server that runs it (table server_instance), with the
    /// instance's state there. A server is named by its address (host, or host:port), where its
    /// instances are reached.
    /// </summary>
    [DataContract]
    [ORMEntity("server_instance")]
    public class ServerInstance : BaseORMEntity
    {
        private static readonly Log log = new Log(typeof(ServerInstance));

        [ORMPrimaryKeyField]
        [DataMember]
        public string ServerInstanceID { get; set; }

        [ORMField]
        [DataMember]
        public string ServerName { get; set; }

        [ORMField]
        [DataMember]
        public string InstanceID { get; set; }

        [ORMField]
        [DataMember]
        public InstanceStatus Status { get; set; }

        [ORMField]
        [DataMember]
        public string StatusComment { get; set; }

        /// <summary>The folder the assignment is kept in: its instance's folder, whose id is the instance's id.</summary>
        public string EntityFolderID
        {
            get { return InstanceID; }
        }

        /// <summary>The server the instance is assigned to (its name).</summary>
        public string Server
        {
            get { return ServerName; }
        }

        /// <summary>The assigned instance, or null when it no longer exists.</summary>
        public Instance Instance
        {
            get { return string.IsNullOrEmpty(InstanceID) ? null : new ORM<Instance>().Fetch(InstanceID); }
        }

        /// <summary>Runs once the instance has started on the server (the platform records it).</summary>
        public void AfterStarted()
        {
            log.LogInfo(this, "Instance {0} started on {1}", InstanceID, ServerName);
        }

        /// <summary>Runs once the instance has failed on the server (the platform records it).</summary>
        public void AfterFailed()
        {
            log.LogWarn(this, "Instance {0} failed on {1}: {2}", InstanceID, ServerName, StatusComment);
        }

        public void SetStatus(InstanceStatus status, bool store, string comment)
        {
            Status = status;
            StatusComment = comment;
            if (store)
            {
                new ORM<ServerInstance>().Store(this);
            }
        }
    }
}
