// Stand-in for the Welnotec designers' type Welnotec.Designers.Rules.RuleStepContextBuilder.
using Decisions.Silverlight.UI.Core;

namespace Welnotec.Designers.Rules
{
    /// <summary>The editor context of a rule step's value, which the rule edit service registers.</summary>
    public class RuleStepContextBuilder : AsyncContextBuilder
    {
        private readonly string ruleSessionId;
        private readonly string ruleStepId;
        private readonly bool editAsDialog;

        public RuleStepContextBuilder(string ruleSessionId, string ruleStepId, bool editAsDialog)
            : base(null)
        {
            this.ruleSessionId = ruleSessionId;
            this.ruleStepId = ruleStepId;
            this.editAsDialog = editAsDialog;
        }

        protected override void CreateContext(bool inBackground)
        {
            OnContextCreated(new RemoteContextProvider(RuleEditServiceCalls.GetEditContextForStep(ruleSessionId, ruleStepId), editAsDialog));
        }
    }
}
