// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.ViewServiceCallAPIAction.
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Shows how to call an element (a flow, a rule) as a service: its integration details.</summary>
    public class ViewServiceCallAPIAction : BaseActionType
    {
        public ViewServiceCallAPIAction(string name, string displayName, string description, string elementId, ElementType elementType)
            : base(name)
        {
            DisplayName = displayName;
            Description = description;
            ElementId = elementId;
            ElementType = elementType;
        }

        public string ElementId { get; private set; }

        public ElementType ElementType { get; private set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public bool OpenInNewWindow { get; set; }
    }
}
