/*
 * Defines a serializable action, fixed to the "Repository" category, that carries the id of a
 * target folder. Its handler is named by an assembly-qualified type string, and refresh is set to
 * entity scope.
 */
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System.Runtime.Serialization;

namespace Decisions.RepositoryClient.Actions
{
    [DataContract]
    public class CheckoutVersionAction : BaseActionType
    {
        /// <summary>
        /// RepositoryActionFactory copies this from the Folder the action is offered on.
        /// </summary>
        [DataMember]
        public string FolderId { get; set; }

        public CheckoutVersionAction(string name, string description) : base(name, description, "Repository")
        {
            this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.CheckoutVersionActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            this.RefreshScope = ActionRefreshScope.Entity;
        }
    }
}
