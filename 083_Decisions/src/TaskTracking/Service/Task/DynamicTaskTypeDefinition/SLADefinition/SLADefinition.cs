using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition
{
    /// <summary>
    /// A service level of a task type, kept in the type's SLA folder: how long after a task is
    /// created it is targeted, warned and late, counted in straight time or in the business hours
    /// of a location (the task creator's, a given one, or the default one). Named by its
    /// EntityName, as in the clients' copy of the class (053).
    /// </summary>
    [ORMEntity("sla_definition")]
    [DataContract]
    public class SLADefinition : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string slaDefinitionId;

        [ORMField]
        private TimeSpan targetDateSpan;

        [ORMField]
        private TimeSpan warnDateSpan;

        [ORMField]
        private TimeSpan lateDateSpan;

        [ORMField(typeof(EnumFieldConverter))]
        private SLAType slaType;

        [ORMField(typeof(EnumFieldConverter))]
        private SLALocationType slaLocationType;

        [ORMField]
        private string locationId;

        [DataMember]
        public string SLADefinitionId
        {
            get { return slaDefinitionId; }
            set { slaDefinitionId = value; }
        }

        [DataMember]
        public TimeSpan TargetDateSpan
        {
            get { return targetDateSpan; }
            set { targetDateSpan = value; }
        }

        [DataMember]
        public TimeSpan WarnDateSpan
        {
            get { return warnDateSpan; }
            set { warnDateSpan = value; }
        }

        [DataMember]
        public TimeSpan LateDateSpan
        {
            get { return lateDateSpan; }
            set { lateDateSpan = value; }
        }

        [DataMember]
        public SLAType SlaType
        {
            get { return slaType; }
            set { slaType = value; }
        }

        [DataMember]
        public SLALocationType SlaLocationType
        {
            get { return slaLocationType; }
            set { slaLocationType = value; }
        }

        [DataMember]
        public string LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        public override string ToString()
        {
            return EntityName;
        }
    }
}
