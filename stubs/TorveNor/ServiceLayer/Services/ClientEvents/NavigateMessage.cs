// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.NavigateMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>Tells a user's portal session to go to a folder or open a designer on an element.</summary>
    public class NavigateMessage : IPlatformEvent
    {
        public const string NavigateEventId = "Navigate";

        /// <summary>"Folder", "FlowDesigner", "RuleDesigner" or "MatrixRuleDesigner".</summary>
        public string Target { get; set; }

        public string Id { get; set; }

        /// <summary>The folder's page, or the sample data the designer opens with.</summary>
        public string Detail { get; set; }

        public override string ToString()
        {
            return Target + " " + Id + (Detail == null ? "" : " (" + Detail + ")");
        }
    }
}
