/*
 * Serializable checkout action, always in the "Repository" category, bound to the folder it was
 * offered on through FolderId. The constructor names the client handler type as an
 * assembly-qualified string.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Actions
{
    [DataContract]
    public class CheckoutVersionAction : BaseActionType
    {
        public CheckoutVersionAction(string name, string description)
			: base(name, description, "Repository")
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.CheckoutVersionActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
			// Folder refresh scope is fixed here for every instance rather than left to the
			// caller.
			this.RefreshScope = ActionRefreshScope.Folder;
		}

        [DataMember]
        public string FolderId { get; set; }
    }
}
