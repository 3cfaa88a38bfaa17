// Stand-in for the platform's type TorveNor.Design.Flow.DefaultFlowBehavior.
using System.Linq;
using System.Text.RegularExpressions;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A flow's behaviour: what the designer shows, the inputs and outputs the flow declares, and
    /// the input values it gets before it runs. This default changes nothing.
    /// </summary>
    public class DefaultFlowBehavior : IFlowBehavior
    {
        /// <summary>The behaviour's name: its class name in words.</summary>
        public virtual string Name
        {
            get { return Regex.Replace(GetType().Name, "(?<=[a-z0-9])(?=[A-Z])", " "); }
        }

        public virtual bool IsUserSettable
        {
            get { return true; }
        }

        /// <summary>Whether the flow may hold only synchronous steps.</summary>
        public virtual bool OnlySyncSteps
        {
            get { return false; }
        }

        public virtual bool ShowFlowInputs
        {
            get { return true; }
        }

        public virtual bool ShowOrder
        {
            get { return false; }
        }

        public virtual bool IncludeInRecentResults
        {
            get { return true; }
        }

        public virtual string FavoritesAndRecentKey
        {
            get { return "Flow"; }
        }

        /// <summary>Whether the flow's outcomes are the behaviour's (GetDefaultOutputs) rather than its end steps'.</summary>
        public virtual bool ConstrainFlowOutputs
        {
            get { return false; }
        }

        public virtual OutcomeScenarioData[] DefaultOutputs
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public virtual OutcomeScenarioData[] GetDefaultOutputs(Flow f)
        {
            return DefaultOutputs;
        }

        public virtual bool ShowFlowInputData(Flow f)
        {
            return ShowFlowInputs;
        }

        public virtual string GetUnitTestFolderId(Flow f)
        {
            return null;
        }

        public virtual string GetUserMessage(Flow f)
        {
            return null;
        }

        /// <summary>The inputs the flow declares, from those set on it.</summary>
        public virtual DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
        {
            return inputData;
        }

        /// <summary>Fills in input values before the flow runs.</summary>
        public virtual void ProcessInputValues(Flow f, FlowStateData data)
        {
        }

        public virtual void OnBehaviorAssigned(Flow f)
        {
        }

        public virtual void OnFlowSave(Flow f)
        {
        }

        /// <summary>The behaviour's own checks of a flow, beside the flow's.</summary>
        public virtual ValidationIssue[] RunFlowValidation(Flow flow)
        {
            return new ValidationIssue[0];
        }
    }
}
