using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System.Runtime.Serialization;

namespace Decisions.RepositoryClient.Actions
{
    /// <summary>
    /// Action that shows the repository details of an item that was checked out from the
    /// repository.
    /// </summary>
    [DataContract]
    public class ViewRepositoryEntityInfoAction : BaseActionType
    {
        public ViewRepositoryEntityInfoAction(string name, string description) : base(name, description, "Repository")
        {
            // This type name must match the client handler class and assembly exactly, or the
            // action cannot be run.
            this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.ViewRepositoryEntityInfoActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");            
        }
    }
}
