using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Actions
{
    /// <summary>
    /// Shows repository details for an entity; offered only alongside check-in, when the entity is
    /// already stored.
    /// </summary>
    [DataContract]
    public class ViewRepositoryEntityInfoAction : BaseActionType
    {
        public ViewRepositoryEntityInfoAction(string name, string description)
			: base(name, description, "Repository")
		{
            this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.ViewRepositoryEntityInfoActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
		}
    }
}
