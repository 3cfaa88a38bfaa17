// Stand-in for the platform's type TorveNor.Design.Flow.BaseFlowEntityFactory.
namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A module's own steps, made at run time (not from attributes): a tree of categories, the
    /// steps at each node, and the step an id stands for. A module registers one with
    /// FlowEditService.RegisterModuleBasedFlowStepFactory.
    /// </summary>
    public abstract class BaseFlowEntityFactory
    {
        public abstract string[] GetRootCategories(string flowId, string folderId);

        /// <summary>The categories under the path of nodes.</summary>
        public abstract string[] GetSubCategories(string[] nodes, string flowId, string folderId);

        /// <summary>The steps at the path of nodes.</summary>
        public abstract FlowStepToolboxInformation[] GetStepsInformation(string[] nodes, string flowId, string folderId);

        /// <summary>The step of this id, or null when the id is not this factory's.</summary>
        public abstract IFlowEntity CreateStep(string[] nodes, string stepId, StepCreationInfo additionalInfo);

        public abstract FlowStepToolboxInformation[] SearchSteps(string flowId, string folderId, string searchString, int maxRecords);

        public abstract FlowStepToolboxInformation[] GetFavoriteSteps(string flowId, string folderId);
    }
}
