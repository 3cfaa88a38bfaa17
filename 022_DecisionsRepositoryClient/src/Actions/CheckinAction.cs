/*
 * Defines a serializable checkin action that carries the entity's name and short type name. It
 * binds a Silverlight handler through an assembly-qualified type name string.
 */
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System.Runtime.Serialization;

namespace Decisions.RepositoryClient.Actions
{
    [DataContract]
    public class CheckinAction : BaseActionType
    {
        /// <summary>
        /// RepositoryActionFactory sets both members, and only for items whose key the repository
        /// client service already knows.
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }

        public CheckinAction(string name, string description, string category) : base(name, description, category)
        {
            this.SilverLightActionHandler = new SilverLightActionHandler("Decisions.Repository.SL.CheckinActionHandler, Decisions.Repository.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }
    }
}
