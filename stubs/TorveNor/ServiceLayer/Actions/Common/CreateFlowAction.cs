// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.CreateFlowAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the designer on a new flow in the folder, with the given flow behaviour (by type name).</summary>
    public class CreateFlowAction : BaseActionType
    {
        /// <summary>Named "Create Flow" unless named otherwise.</summary>
        public CreateFlowAction()
            : base("Create Flow")
        {
        }

        public string BehaviorType { get; set; }
    }
}
