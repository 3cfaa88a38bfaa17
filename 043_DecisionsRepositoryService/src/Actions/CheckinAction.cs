/*
 * Serializable check-in action that the action factory offers for entities already stored in the
 * repository. It carries the entity name and short type name, and names its client handler by an
 * assembly-qualified type string.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;

namespace Decisions.Repository.Service.Actions
{
    [DataContract]
    public class CheckinAction : BaseActionType
    {
        public CheckinAction(string name, string description, string category)
			: base(name, description, category)
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.CheckinActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
		}

        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }
    }
}
