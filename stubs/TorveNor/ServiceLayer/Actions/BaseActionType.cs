// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.BaseActionType.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>
    /// An action that a folder, an entity or a behaviour offers to the user: named, ordered and
    /// shown in a place (DisplayType). Subclasses carry what the action needs and, where the
    /// platform runs it on the server, the code that runs.
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class BaseActionType
    {
        /// <summary>The loaded action types that are data contracts: an action crosses a service call as its own type.</summary>
        private static System.Collections.Generic.IEnumerable<Type> GetKnownTypes()
        {
            return Array.FindAll(TorveNor.Utilities.TypeUtilities.FindAllPublicTypes(typeof(BaseActionType)),
                type => type != typeof(BaseActionType) && type.IsDefined(typeof(DataContractAttribute), false));
        }

        public BaseActionType()
        {
        }

        public BaseActionType(string name)
        {
            Name = name;
        }

        public BaseActionType(string name, string description)
            : this(name)
        {
            Description = description;
        }

        public BaseActionType(string name, string description, string category)
            : this(name)
        {
            Description = description;
            Category = category;
        }

        /// <summary>An action that refreshes the scope given when it is done.</summary>
        public BaseActionType(string name, string description, string category, ActionRefreshScope refreshScope)
            : this(name, description, category)
        {
            RefreshScope = refreshScope;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public ActionDisplayType DisplayType { get; set; }

        [DataMember]
        public ActionRefreshScope RefreshScope { get; set; }

        [DataMember]
        public bool IsDefaultGridAction { get; set; }

        [DataMember]
        public bool AllowGroupActions { get; set; }

        /// <summary>The group the action is listed under in a menu.</summary>
        [DataMember]
        public string ActionGroupName { get; set; }

        /// <summary>The client-side handler that runs the action, for an action the client runs.</summary>
        [DataMember]
        public Handlers.SilverLightActionHandler SilverLightActionHandler { get; set; }

        /// <summary>The web client's handler (view) that runs the action, for an action the web client runs.</summary>
        [DataMember]
        public Handlers.MvcActionHandler MvcActionHandler { get; set; }

        /// <summary>The type of entity that the action adds, if it adds one.</summary>
        [IgnoreDataMember]
        public Type ActionAddsType { get; set; }

        /// <summary>The entity the action runs on when it is not the one it is offered on (its id and type name).</summary>
        [DataMember]
        public string InvokeEntityId { get; set; }

        [DataMember]
        public string InvokeEntityType { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
