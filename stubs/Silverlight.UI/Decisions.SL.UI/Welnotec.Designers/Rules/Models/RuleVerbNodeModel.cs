// Stand-in for the Welnotec designers' type Welnotec.Designers.Rules.Models.RuleVerbNodeModel.
using System;
using System.Linq;
using Decisions.Silverlight.UI.Tree;
using TorveNor.Design.Flow;
using TorveNor.SL;

namespace Welnotec.Designers.Rules.Models
{
    /// <summary>The tree of the conditions (verbs) a step of a rule being edited can take, by their toolbox categories.</summary>
    public class RuleVerbNodeModel : SilverNodeModelBase<RuleVerbNodeModel.VerbTreeModel>
    {
        public RuleVerbNodeModel(string ruleSessionId, string ruleStepId)
            : base(new VerbTreeModel(ruleSessionId, ruleStepId))
        {
            Label = "Verbs";
        }

        public override bool IsSelectable
        {
            get { return false; }
        }

        /// <summary>The verbs, loaded from the rule edit service when first opened.</summary>
        public class VerbTreeModel : ISilverTreeAsyncModel
        {
            private readonly string ruleSessionId;
            private readonly string ruleStepId;
            private ISilverNodeModel[] nodes = new ISilverNodeModel[0];

            public VerbTreeModel(string ruleSessionId, string ruleStepId)
            {
                this.ruleSessionId = ruleSessionId;
                this.ruleStepId = ruleStepId;
            }

            public ISilverNodeModel[] Nodes
            {
                get { return nodes; }
            }

            public bool IsInitialized { get; private set; }

            public event EventHandler Initialized;

            public event EventHandler<SilverTreeAsyncModelErrorArgs> InitializeError;

            public void Initialize()
            {
                SilverDispatcher.StartThread(() =>
                {
                    try
                    {
                        FlowStepToolboxInformation[] steps = Welnotec.Designers.Rules.RuleEditServiceCalls.GetToolboxStepsInformation(ruleSessionId, ruleStepId, new string[0]) ?? new FlowStepToolboxInformation[0];
                        nodes = steps.Select(s => (ISilverNodeModel)new RuleVerbLeafNodeModel(new RuleVerbToolboxInfo { Name = s.Name, StepNode = s.Categories, StepId = s.StepId })).ToArray();
                        IsInitialized = true;
                        if (Initialized != null)
                            Initialized(this, EventArgs.Empty);
                    }
                    catch (Exception e)
                    {
                        if (InitializeError != null)
                            InitializeError(this, new SilverTreeAsyncModelErrorArgs(e));
                    }
                });
            }
        }
    }
}
