/*
 * Persists a hosting alert as an ORM entity keyed by AlertId, holding who acknowledged it and
 * when, the customer, group and server it concerns, and a message stored in a String2000 field.
 * The platform shows it by a fixed short type name and a description built from the server name
 * and message, and it offers no actions.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.Hosting.Service.Alerts
{
    [ORMEntity]
    [DataContract]
    public class HostingAlert : AbstractEntity
    {
        public const string HOSTING_ALERT_SHORT_TYPE_NAME = "Hosting Alert";

        [ORMPrimaryKeyField]
        [DataMember]
        public string AlertId { get; set; }

        [ORMField]
        [DataMember]
        public System.DateTime? AcknowledgedOn { get; set; }

        [ORMField]
        [DataMember]
        public string AcknowledgedBy { get; set; }

        [ORMField]
        [DataMember]
        public string CustomerId { get; set; }

        [ORMField]
        [DataMember]
        public string CustomerName { get; set; }

        [ORMField]
        [DataMember]
        public string GroupName { get; set; }

        [ORMField]
        [DataMember]
        public string ServerName { get; set; }

        [ORMField]
        [DataMember]
        public string ServerId { get; set; }

        [ORMField(typeof(String2000))]
        [DataMember]
        public string Message { get; set; }

        public override string GetEntityShortName()
        {
            return HOSTING_ALERT_SHORT_TYPE_NAME;
        }

        public override string GetEntityDescription()
        {
            // A null ServerName or Message concatenates as empty, so a record with neither gives
            // just " ALERT: ".
            return ServerName + " ALERT: " + Message;
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // Returns an empty array whatever types are requested, so the entity never shows menu
            // actions.
            return new BaseActionType[] { };
        }
    }

}
