/*
 * Serializable action, always in the "Repository" category, that carries the id of the folder it
 * was offered on. The constructor names the client handler by an assembly-qualified type string.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Actions
{
    [DataContract]
    public class CheckoutUserModuleAction : BaseActionType
    {
        public CheckoutUserModuleAction(string name, string description)
            : base(name, description, "Repository")
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.CheckoutUserModuleActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
			// Every instance gets the Folder refresh scope, whereas the add and check-in actions
			// keep whatever the base type sets.
			this.RefreshScope = ActionRefreshScope.Folder;
		}

        [DataMember]
        public string FolderId { get; set; }
    }
}
