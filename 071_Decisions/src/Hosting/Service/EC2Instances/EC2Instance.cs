/*
 * Stores an EC2 instance record as an ORM entity keyed by InstanceId, extending
 * HostingConfigurationServerAssignment and linking to a hosting configuration by id and to a
 * region by system name. Its action list offers start, stop, reboot and terminate. Each of these
 * runs a flow picked by a fixed flow id, with the instance id as its only input. The list also
 * offers a flow that creates similar instances and a confirmed delete of the stored record. The
 * nested data source exposes these records to reports together with their actions.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ServerManagement.Servers;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Decisions.Hosting.Service.EC2Instances
{
    [ORMEntity]
    [DataContract]
    public class EC2Instance : HostingConfigurationServerAssignment, TorveNor.ServiceLayer.IPlatformEntity
    {
        public const string EC2_INSTANCE_SHORT_TYPE_NAME = "EC2 Instance";

        [ORMPrimaryKeyField]
        [DataMember]
        public string InstanceId { get; set; }

        /// <summary>
        /// Nullable, so a record can exist before any termination or cleanup date is set.
        /// </summary>
        [ORMField]
        [DataMember]
        public System.DateTime? TerminationDate { get; set; }

        [ORMField]
        [DataMember]
        public System.DateTime? CleanupDate { get; set; }

        [ORMField]
        [DataMember]
        public string ServerName { get; set; }

        [ORMField]
        [DataMember]
        public string HostName { get; set; }

        [ORMField]
        [DataMember]
        public string RegionSystemName { get; set; }

        [ORMField]
        [DataMember]
        public string HostingConfigurationId { get; set; }

        public string GetEntityShortName()
        {
            return EC2_INSTANCE_SHORT_TYPE_NAME;
        }

        public string GetEntityDescription()
        {
            return InstanceId + " NAME: " + ServerName;
        }

        /// <summary>
        /// Builds a new list on every call and returns the same six actions in the same order
        /// whatever user context or action types are passed in.
        /// </summary>
        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            var retSet = new List<BaseActionType>();

            // The fourth argument is the flow id to run, and the DataPair array becomes that
            // flow's input, so the key "InstanceId" must match the input name the target flow
            // reads.
            retSet.Add(new TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowWithDataAction(
                "Start Instance",
                null,
                null,
                "20752769-f3b4-11e6-9e58-5cf3706a0203",
                new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { new TorveNor.ServiceLayer.Services.ContextData.DataPair("InstanceId", this.InstanceId) },
                false));
            retSet.Add(new TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowWithDataAction(
               "Stop Instance",
               null,
               null,
               "a56c468e-b3dc-499a-b8e4-da6f5723152d",
               new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { new TorveNor.ServiceLayer.Services.ContextData.DataPair("InstanceId", this.InstanceId) },
               false));
            retSet.Add(new TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowWithDataAction(
               "Reboot Instance",
               null,
               null,
               "37341f05-721e-4b52-85f0-f8b1bdff5e4f",
               new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { new TorveNor.ServiceLayer.Services.ContextData.DataPair("InstanceId", this.InstanceId) },
               false));
            retSet.Add(new TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowWithDataAction(
               "Terminate Instance",
               null,
               null,
               "017e1923-d6fb-4042-8edb-96f5f650aa44",
               new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { new TorveNor.ServiceLayer.Services.ContextData.DataPair("InstanceId", this.InstanceId) },
               false));
                              
            // Unlike the four actions above, this flow gets three inputs, and its keys start with
            // a lower-case letter (instanceId, regionSystemName, hostingConfigurationId), so they
            // must match this flow's own input names.
            retSet.Add(new TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowWithDataAction(
               "Create More Like This",
               null,
               null,
               "878f6049-6717-11e7-9e82-00a0c6000040",
               new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
                   new TorveNor.ServiceLayer.Services.ContextData.DataPair("instanceId", this.InstanceId),
                   new TorveNor.ServiceLayer.Services.ContextData.DataPair("regionSystemName", this.RegionSystemName),
                   new TorveNor.ServiceLayer.Services.ContextData.DataPair("hostingConfigurationId", this.HostingConfigurationId),
               },
               false));
            // The delete runs DeleteInstance only after the user confirms the "Delete Instance?"
            // prompt.
            retSet.Add(new ConfirmAction("Delete Instance", "", new InvokeServiceMethod(this.DeleteInstance), "Delete Instance", "Delete Instance?"));
            return retSet.ToArray();
        }

        /// <summary>
        /// Removes this object's stored record through a new ORM&lt;EC2Instance&gt;; stopping or
        /// terminating the machine are separate flow actions above.
        /// </summary>
        private void DeleteInstance(AbstractUserContext usercontext, string entityid)
        {
            ORM<EC2Instances.EC2Instance> orm = new ORM<EC2Instances.EC2Instance>();
            orm.Delete(this);
        }

        /// <summary>
        /// Registers a report source under the "AWS Hosting Data Source" category that reads
        /// EC2Instance records through the ORM report base class.
        /// </summary>
        [AutoRegisterReportElementAttribute("EC2Instance Data", new string[] { "AWS Hosting Data Source" })]
        public class EC2InstanceDataSource : BaseORMReportSource<EC2Instance>
        {
            public EC2InstanceDataSource()
            {
                // ExposeActions is set so that report rows can carry entity actions such as those
                // built in GetEntityActions.
                this.ExposeActions = true;
            }
        }
    }
}
