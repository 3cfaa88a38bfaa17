/*
 * Defines an action type whose only added setup is binding it to a Silverlight handler named by an
 * assembly-qualified string.
 */
using System;
using TorveNor.ServiceLayer.Actions.ActionCategories;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Actions.DataHandlers;

namespace Decisions.Repository.Service.Actions
{
    [DataContract]
    public class ExportRepositoryModuleAction : BaseActionType
    {
        public ExportRepositoryModuleAction(String name, String description, String category)
            : base(name, description, category)
        {
            // The compiler does not check this type name, so renaming the handler class or its
            // assembly means editing this text by hand.
            this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.ExportRepositoryModuleActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }
    }
}
