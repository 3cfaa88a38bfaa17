/*
 * Serializable action offered on an entity that is not yet in the repository. It carries the
 * entity's name and short type name as data members, and names its client-side handler by an
 * assembly-qualified type string set in the constructor.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Actions
{
    [DataContract]
    public class AddToRepositoryAction : BaseActionType
    {
        public AddToRepositoryAction(string name, string description, string category)
			: base(name, description, category)
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.AddToRepositoryActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
		}

        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }
    }
}
