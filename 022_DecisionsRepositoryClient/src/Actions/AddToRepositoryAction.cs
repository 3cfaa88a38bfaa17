/*
 * Defines a serializable action that carries the target entity's name and short type name. Its
 * constructor points the action's Silverlight handler at a type given by an assembly-qualified
 * name string.
 */
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System.Runtime.Serialization;

namespace Decisions.RepositoryClient.Actions
{
    [DataContract]
    public class AddToRepositoryAction : BaseActionType
    {
        /// <summary>
        /// RepositoryActionFactory fills this from the target entity, and [DataMember] lets the
        /// value travel with the serialized action.
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }

        public AddToRepositoryAction(string name, string description, string category) : base(name, description, category)
        {
            this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.AddToRepositoryActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }
    }
}
