/*
 * Serializable action with a caller-chosen category that carries a module id and a module path.
 * The constructor names its client-side handler by an assembly-qualified type string.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;

namespace Decisions.Repository.Service.Actions
{
    [DataContract]
    public class ExportRepositoryModuleAction : BaseActionType
    {
        public ExportRepositoryModuleAction(string name, string description, string category)
			: base(name, description, category)
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.ExportRepositoryModuleActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
		}

        [DataMember]
        public string ModuleId { get; set; }
        [DataMember]
        public string ModulePath { get; set; }
    }
}
