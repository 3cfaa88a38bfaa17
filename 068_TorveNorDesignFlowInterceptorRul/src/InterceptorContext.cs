/*
 * Holds the state of one interceptor-rule editing session for a flow step and turns it into a
 * saved rule registration or a set of change instructions. The constructor adds each instance to a
 * shared id-keyed table, resolves the step's interceptor rule folder and binds a RuleEdit to it. A
 * placeholder flow step and its mapping context provider, both created on first use, collect
 * data-change mappings. Edits to those mappings or to the session's rule refresh the RuleEdit
 * text. GetInfoContextId blends the RuleEdit with live statistics into one registered context, and
 * SaveRule and GetChangeHandler read the submitted mappings to build their output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Contexts;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;

namespace TorveNor.Design.Flow.InterceptorRules
{

    public sealed class InterceptorContext : IInterceptorCallBack
    {
        /// <summary>
        /// Reads the shared table under its lock and returns null when no context was registered
        /// under the id.
        /// </summary>
        internal static InterceptorContext GetInterceptorContextById(string interceptorContextId)
        {
            lock (interceptorContexts)
            {
                if (interceptorContexts.ContainsKey(interceptorContextId))
                    return interceptorContexts[interceptorContextId];
                return null;
            }
        }

        /// <summary>
        /// Every constructed context is stored here under its "IC_" id, which lets other code reach
        /// an instance by id alone. All access goes through a lock on this dictionary.
        /// </summary>
        private static Dictionary<string, InterceptorContext> interceptorContexts = new Dictionary<string, InterceptorContext>();

        Folder interceptorFolder = null; // null until someone passes us one or we generate it
        private string flowTrackingId;


        public DataDescription[] DataDescriptions { get; set; }
        public DataPair[] Data { get; set; }

        /// <summary>
        /// A fresh Guid per instance gives each context a distinct key in the shared table.
        /// </summary>
        private string interceptorContextId = "IC_" + Guid.NewGuid().ToString();

        public string InterceptorContextId
        {
            get { return interceptorContextId; }
        }


        /// <summary>
        /// contextStep and dummyStep are created together by ContextStep. dummyFlow is built by
        /// EnsureMappingStep.
        /// </summary>
        private DummyInterceptorContextFlowStep contextStep = null;
        private FlowStep dummyStep = null;
        private Flow dummyFlow = null;

        /// <summary>
        /// Created on the first read of MappingContextProviderId and reused after that.
        /// GetFinalMappings submits it before reading mappings.
        /// </summary>
        MappingConsumerContextProvider contextProvider = null;
        private InterceptorRootNode rootDataNode = null;

        private InterceptorStatisticsData statistics = new InterceptorStatisticsData();
        /// <summary>
        /// Created on the first GetInfoContextId call, with this instance as its callback. Until
        /// then UpdateRuleInfo does not start any evaluation.
        /// </summary>
        private InterceptorStatisticEvaluation statisticEvaluator = null;
        /// <summary>
        /// Non-null once GetInfoContextId has run, which is what IsInAdvancedMode reports.
        /// </summary>
        IContextProvider infoContextProvider = null;
        RuleEdit info = null;


        public string InterceptorRuleId { get; set; }

        string interceptorRuleSessionId = null;

        /// <summary>
        /// The instance is added to the shared table first. EnsureInterceptorRuleFolder then
        /// supplies the folder id, which is used both to load the Folder and as the EntityFolderID
        /// of the RuleEdit's new registration.
        /// </summary>
        public InterceptorContext(FlowStep step, string flowTrackingId)
        {
            this.flowTrackingId = flowTrackingId;

            lock (interceptorContexts)
            {
                interceptorContexts[interceptorContextId] = this;
            }

            string folderId = InterceptorRuleEngine.EnsureInterceptorRuleFolder(step.Flow.Id, step.Id, step.Flow, step);
            interceptorFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);

            this.info = new RuleEdit(new ElementRegistration() { EntityFolderID = folderId }, false);
        }

        /// <summary>
        /// Nothing is cached. Each get reloads the behavior data for the folder, and each set
        /// writes it straight to storage through the ORM.
        /// </summary>
        public string[] HiddenPaths
        {
            get
            {
                InterceptorRuleBehaviorData behaviorData = InterceptorRuleBehaviorData.GetForFolder(interceptorFolder);
                return behaviorData.HiddenDataPaths;
            }
            set
            {
                InterceptorRuleBehaviorData behaviorData = InterceptorRuleBehaviorData.GetForFolder(interceptorFolder);
                behaviorData.HiddenDataPaths = value;
                ORM<InterceptorRuleBehaviorData> orm = new ORM<InterceptorRuleBehaviorData>();
                orm.Store(behaviorData);
            }
        }


        private void OnDummyNodeChanged(IContextProvider sender, ContextProviderEventArgs args)
        {
            UpdateCurrentChanges();
        }



        /// <summary>
        /// Rebuilds RuleChanges as HTML with one paragraph per non-null final mapping. Each
        /// paragraph shows the input name in bold, with "|=|" turned into ".", then an escaped
        /// arrow and the mapping's string form. For example, "Order|=|Total" is shown as
        /// "Order.Total -&gt; " followed by the mapping text.
        /// </summary>
        private void UpdateCurrentChanges()
        {
            if (info == null) return;

            try
            {
                IInputMapping[] mappings = GetFinalMappings();

                info.RuleChanges = "<html><body><p><span style=\"font-weight:bold\">Change:</span></p><p>" + string.Join("</p><p>", (mappings ?? new IInputMapping[0]).Where(m => m != null).Select(m => string.Format("<span style=\"font-weight:bold\">{0}</span> -&gt; {1}", m.InputDataName.Replace("|=|", "."), m))) + "</p></body></html>";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reading ContextStep creates dummyStep on first use, so this returns the placeholder step
        /// rather than null.
        /// </summary>
        internal FlowStep MappingStep
        {
            get
            {
                DummyInterceptorContextFlowStep step = ContextStep;
                return dummyStep;
            }
        }

        /// <summary>
        /// On the first call this makes sure the placeholder step exists, wraps it in a mapping
        /// provider with an "IRM_" id and registers the provider. It also hooks NodeChanged so
        /// every mapping edit refreshes RuleChanges. Later calls return the same id.
        /// </summary>
        internal string MappingContextProviderId
        {
            get
            {
                if (contextProvider == null)
                {
                    DummyInterceptorContextFlowStep step = ContextStep;

                    contextProvider = new MappingConsumerContextProvider(dummyStep, false, null, null);
                    this.contextProvider.ContextID = "IRM_" + Guid.NewGuid().ToString();
                    this.contextProvider.NodeChanged += OnDummyNodeChanged;
                    ContextProviderRegistration.RegisterContext(contextProvider);
                }
                return this.contextProvider.ContextID;
            }
        }

        /// <summary>
        /// Setting the current value again does nothing. Otherwise the handlers are removed and
        /// then re-added on the session's rule, so setting the same rule twice leaves one
        /// subscription per event.
        /// </summary>
        public string InterceptorRuleSessionId
        {
            get { return interceptorRuleSessionId; }
            set
            {
                if (this.interceptorRuleSessionId == value)
                    return;

                this.interceptorRuleSessionId = value;

                Rule rule = BaseEditService<Rule, RuleStep>.GetFlowFromSession(this.InterceptorRuleSessionId);
                if (rule != null)
                {
                    rule.PropertyChanged -= OnInfoFlowPropertyChanged;
                    rule.FlowStepRemoved -= OnInfoFlowStepRemoved;
                    rule.PropertyChanged += OnInfoFlowPropertyChanged;
                    rule.FlowStepRemoved += OnInfoFlowStepRemoved;
                }
            }
        }

        private void OnInfoFlowStepRemoved(object sender, FlowStepEventArgs<RuleStep> args)
        {
            UpdateRuleInfo();
        }

        private void OnInfoFlowPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateRuleInfo();
        }

        /// <summary>
        /// Returns without effect when there is no session id or the session has no rule. Otherwise
        /// it refreshes RuleText and restarts statistics evaluation if GetInfoContextId has already
        /// created the evaluator.
        /// </summary>
        private void UpdateRuleInfo()
        {
            if (string.IsNullOrWhiteSpace(this.InterceptorRuleSessionId))
                return;

            Rule rule = BaseEditService<Rule, RuleStep>.GetFlowFromSession(this.InterceptorRuleSessionId);
            if (rule == null)
                return;

            info.RuleText = rule.GetRuleText(null, true);

            if (statisticEvaluator != null)
                statisticEvaluator.StartEvaluation(rule);
        }




        /// <summary>
        /// On the first call this creates the statistics evaluator, which reads FolderId and so
        /// needs the folder. It then blends the RuleEdit's provider with a reflection provider over
        /// the statistics object, so values written by StatisticsUpdated show up in the same
        /// context. If mappings already exist, the rule type is switched to ChangeData. The blended
        /// provider is registered once, and later calls return its id.
        /// </summary>
        public string GetInfoContextId()
        {
            if (statisticEvaluator == null)
            {
                statisticEvaluator = new InterceptorStatisticEvaluation(this,this.FolderId,this.flowTrackingId);
            }

            if (infoContextProvider == null)
            {
                BlenderContextProvider blender = new BlenderContextProvider();
                blender.ContextID = "IRI_" + Guid.NewGuid().ToString();

                blender.AddProvider(info.Provider);
                blender.AddProvider(new ReflectionContextProvider(this.statistics));
                
                if (info.TypeOfRule != RuleType.ChangeData)
                {
                    IInputMapping[] final = this.GetFinalMappings();
                    if (final != null && final.Length > 0)
                    {
                        // they have mapped data changes, so they probably want a data change mapping
                        info.TypeOfRule = RuleType.ChangeData;
                    }
                }

                return ContextProviderRegistration.RegisterContext(this.infoContextProvider = blender);
            }

            return this.infoContextProvider.ContextID;
        }


        public bool IsInAdvancedMode
        {
            get { return this.infoContextProvider != null; }
        }

        /// <summary>
        /// True only when the session's rule has a root step and at least one step under that root.
        /// </summary>
        public bool HasCustomRuleDefined
        {
            get
            {
                if (string.IsNullOrWhiteSpace(interceptorRuleSessionId)) return false;
                Rule rule = BaseEditService<Rule, RuleStep>.GetFlowFromSession(this.interceptorRuleSessionId);

                RuleStep root = rule.GetRootStep();
                if (root == null) return false;
                return rule.GetStepsByParentId(root.Id).Count() > 0;
            }
        }

        /// <summary>
        /// Needs the folder resolved in the constructor and saves into it.
        /// </summary>
        internal string SaveRule()
        {
            if (interceptorFolder == null) throw new InvalidOperationException("Interceptor Rule Folder not specified.");

            return SaveRule(interceptorFolder.FolderID);
        }

        /// <summary>
        /// Once the registration has an id, this returns that id without saving again, so repeated
        /// calls are idempotent. An empty name falls back to a default. A name already used in the
        /// folder gets the first free numeric suffix: if "Check" and "Check 1" exist, the result is
        /// "Check 2".
        /// </summary>
        internal string SaveRule(string folderId)
        {
            if (string.IsNullOrWhiteSpace(interceptorRuleSessionId)) throw new InvalidOperationException("Rule editing session not found.");

            if (!string.IsNullOrWhiteSpace(info.Registration.ComponentRegistrationId))
            {
                return info.Registration.ComponentRegistrationId;
            }

            string ruleName = info.RuleName;
            if (string.IsNullOrWhiteSpace(ruleName)) ruleName = "Anonymous Interceptor Rule";

            Rule rule = BaseEditService<Rule, RuleStep>.GetFlowFromSession(this.interceptorRuleSessionId);
            rule.Name = ruleName;
            rule.SetRuleBehaviorType(typeof(InterceptorRuleBehavior));
            ElementRegistration[] existingRules = ConfigurationStorageService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
            if (existingRules != null && existingRules.Length > 0 && existingRules.Any(e => e != null && e.EntityName == ruleName))
            {
                int i = 0;
                string tempRuleName = string.Empty;
                do
                {
                    i++;
                    tempRuleName = ruleName + " " + i;
                } while (existingRules.Any(e => e != null && e.EntityName == tempRuleName));
                ruleName = tempRuleName;
            }

            ElementRegistration reg = info.Registration;
            reg.ComponentRegistrationId = Guid.NewGuid().ToString();
            reg.EntityFolderID = folderId;
            info.RuleName = ruleName;
            reg.InputData = rule.InputData;


            // Any validation result adds ErrorPosted, so a rule that fails validation is still
            // saved but flagged.
            if (ArrayUtilities.IsEmpty(ValidationEngine.RunRulesOnObject(rule)))
                // if valid
            {
                reg.ElementAttribute = new ElementType[] { ElementType.InterceptorRule, ElementType.IterativeSubFlow_OtherAllowed };
            }
            else
            {
                reg.ElementAttribute = new ElementType[] { ElementType.InterceptorRule, ElementType.IterativeSubFlow_OtherAllowed, ElementType.ErrorPosted };
            }

            reg.EntityDescription = rule.GetRuleText(null, true);

            // For ChangeData rules the handler gets one change instruction per final mapping,
            // keyed by the dotted path. Array add and remove instructions are built only by
            // GetChangeHandler.
            if (info.TypeOfRule == RuleType.ChangeData)
            {
                ChangeDataInterceptorHandler handler = reg.GetExtensionData<ChangeDataInterceptorHandler>();

                handler.Instructions = GetFinalMappings().Select(m => new ChangeDataChangeInstruction() { Path = m.InputDataName.Replace("|=|", "."), Mapping = m }).ToArray();
            }

            // The whole rule is serialized and stored as the registration's configuration data.
            ConfigurationStorageService.Instance.SaveWithConfigurationData(UserContextHolder.GetCurrent(), reg, TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.Serialize(rule));

            info.RegistrationSaved();

            return reg.ComponentRegistrationId;
        }

        /// <summary>
        /// Returns an empty array, never null, when no placeholder step exists or it has no
        /// mappings. Pending provider edits are submitted first so InputMapping is current.
        /// </summary>
        private IInputMapping[] GetFinalMappings()
        {

            if (dummyStep == null) return new IInputMapping[0];

            if (this.contextProvider != null)
                this.contextProvider.Submit();

            return this.dummyStep.InputMapping ?? new IInputMapping[0];

        }

        /// <summary>
        /// Walks the array-item nodes of the data tree. A new item becomes an add instruction
        /// without a mapping, and a deleted item becomes a remove instruction. Each final mapping
        /// whose dotted path equals a new item's path is attached to that add instruction; every
        /// other mapping becomes a separate change instruction. For example, a new item at
        /// "Items.3" and a mapping named "Items|=|3" produce one add instruction that carries the
        /// mapping. Add and remove instructions come before change instructions.
        /// </summary>
        internal ChangeDataInterceptorHandler GetChangeHandler()
        {
            List<AbstractChangeInstruction> instructions = new List<AbstractChangeInstruction>();

            Dictionary<string, AddItemChangeInstruction> adds = new Dictionary<string, AddItemChangeInstruction>();

            foreach (InterceptorArrayItemNode array in RootDataNode.EnumerateChildren<InterceptorArrayItemNode>())
            {
                if (array.IsNew)
                {
                    AddItemChangeInstruction instruction = new AddItemChangeInstruction() { Path = array.Path, Mapping = null };
                    adds[instruction.Path] = instruction;

                    instructions.Add(instruction);
                }
                else if (array.IsDeleted)
                {
                    instructions.Add(new RemoveItemChangeInstruction() { Path = array.Path });
                }
            }

            foreach (IInputMapping map in GetFinalMappings())
            {
                string path = map.InputDataName.Replace("|=|", ".");

                if (adds.ContainsKey(path))
                {
                    adds[path].Mapping = map;
                }
                else
                {
                    instructions.Add(new ChangeDataChangeInstruction() { Path = path, Mapping = map });
                }
            }
            return new ChangeDataInterceptorHandler() { Instructions = instructions.ToArray() };
        }

        /// <summary>
        /// Empty until SaveRule assigns a registration id.
        /// </summary>
        public string NewRuleId
        {
            get { return info.Registration != null ? info.Registration.ComponentRegistrationId : String.Empty; }
        }

        public string FolderId
        {
            get { return interceptorFolder.FolderID; }
        }


        /// <summary>
        /// Built once, on first read, from DataDescriptions and Data. Setting those properties
        /// later does not rebuild the tree, and null descriptions give a root with no children.
        /// </summary>
        internal InterceptorRootNode RootDataNode
        {
            get
            {
                if (rootDataNode != null)
                    return rootDataNode;

                rootDataNode = new InterceptorRootNode();


                List<InterceptorNode> children = new List<InterceptorNode>();
                foreach (DataDescription dd in (DataDescriptions ?? new DataDescription[0]))
                {
                    children.Add(InterceptorNodeFactory.ConvertDataToNode(rootDataNode, dd, this.Data, true));
                }

                rootDataNode.SetChildren(children.ToArray());



                return rootDataNode;
            }
        }

        /// <summary>
        /// Copies the counts into the statistics object that the blended info context reflects.
        /// Missing historical or current data counts as zero.
        /// </summary>
        public void StatisticsUpdated(InterceptorStatistics statistics)
        {
            if (this.statistics != null)
            {
                this.statistics.OverallRulesCount = statistics.OverallCount;
                this.statistics.CurrentRulesCount = statistics.CountOfCurrentlyIntercepted;
                this.statistics.OverallDataCount = statistics.HistoricalData == null ? 0 : statistics.HistoricalData.Count;
                this.statistics.CurrentDataCount = statistics.CurrentData == null ? 0 : statistics.CurrentData.Count;
            }
        }

        /// <summary>
        /// Creates the context step and the FlowStep that wraps it as one pair, so dummyStep is set
        /// whenever this returns.
        /// </summary>
        internal DummyInterceptorContextFlowStep ContextStep
        {
            get
            {
                if (this.contextStep == null)
                {
                    this.contextStep = new DummyInterceptorContextFlowStep();
                    this.dummyStep = new FlowStep(contextStep);
                }

                return this.contextStep;
            }
        }

        /// <summary>
        /// Builds the placeholder flow only once: a start step linked through its first outcome's
        /// exit to the placeholder step. The flow inputs are the intercepted step's input
        /// descriptions with nulls dropped, so mappings on the placeholder can refer to them. The
        /// step passed to later calls is not used.
        /// </summary>
        internal void EnsureMappingStep(FlowStep step)
        {
            if (this.dummyFlow == null)
            {
                DummyInterceptorContextFlowStep dummy = this.ContextStep;

                this.dummyFlow = new Flow("DUMMY FLOW");

                FlowStep startStep = new FlowStep(new StartStep());

                this.dummyFlow.AddStep(startStep);
                this.dummyFlow.AddStep(this.dummyStep);
                this.dummyFlow.AddStepConnection(startStep, startStep.OutcomeScenarios[0].ExitPointName, 0, this.dummyStep, 0, new StepConnectionWaypoint[0]);


                DataDescription[] dds = new DataDescription[0];

                dds = FlowUtilities.GetDataDescriptionsForStep(step, DataDescriptionType.Input);

                this.dummyFlow.Input = (dds ?? new DataDescription[0]).Where(dd => dd != null).Select(dd => FlowInputDataDescription.Create(dd)).ToArray();
            }
        }

    }
}
