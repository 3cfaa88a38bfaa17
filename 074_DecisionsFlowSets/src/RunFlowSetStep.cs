/*
 * Runs a flow/rule set chosen by template folder id as one step of a flow. At design time it
 * derives inputs, outcome paths, output data, default mappings, validation issues and editor
 * actions from the template's FlowSetTemplateFolderData, which GetData caches in runtimeData until
 * TemplateId changes. At run time Start may install an audit observer on the static RuleEngine,
 * removes any FlowSetCompleteAction left for its tracking id, then calls RuleSetEngine.RunRuleSet
 * inside a debug context, and finally removes the observer if this step installed it. OnComplete
 * leaves that FlowSetCompleteAction on the top tracking data when the template uses interceptor
 * rules, so a later Start with the same tracking id finds and removes it.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Interface;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service.Debugging.DebugData;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Image;
using TorveNor.ServiceLayer.Services.Theme;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.validation.Rules;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets
{
    [AutoRegisterStep("Run Flow/Rule Set", "Flows")]
    [Writable]
    public class RunFlowSetStep : BaseFlowAwareStep, IAsyncStep, IDataProducer, IDataConsumer, IDefaultInputMappingStep, IValidationSource, IAsyncStepComplete, IStepWithDefaultShapeSettings
    {
        /// <summary>
        /// These three names are step input names: InputData always declares them, and
        /// DefaultInputs maps the first two to constants and the third to null.
        /// </summary>
        public const string SHOW_SKIPPED_RULE_MSG = "Show Messages for Skipped Rules and Flows";
        public const string FLOW_SET_RUN_MODE = "Flow and Rule Set Run Mode";
        public const string FLOW_SET_KEY_DATE = "Date to Test for Rule Active Date";

        /// <summary>
        /// Outcome path names, added by OutcomeScenarios only when the template turns on
        /// AllTruePath or AllFalsePath.
        /// </summary>
        public static string ALL_TRUE_PATH = "All True";
        public static string ALL_FALSE_PATH = "All False";

        public const string RESULTS_FOLDER_SUFFIX = ".results_folder" ;
        public const string INTERCEPTOR_FLOW_SUFFIX = ".interceptor_flow";

        /// <summary>
        /// Input names declared by InputData only when the template's ResultDetailStorage is
        /// anything other than None.
        /// </summary>
        public const string RULE_SET_RUN_NAME = "RuleSetRunName";
        public const string RULE_SET_RUN_DESCRIPTION = "RuleSetRunDescription";

        /// <summary>
        /// When true, InputData leaves out both the template's own flow inputs and the
        /// RuleFlowSetId input.
        /// </summary>
        [WritableValue]
        internal bool AutoMapData { get; set; }

        public static string RESULT_DATA_EXTENSION = "ResultDataExtension";
        /// <summary>
        /// Output names for lists typed by the template's return type; each is added by
        /// OutcomeScenarios only when its matching Output...List flag is set on the template.
        /// </summary>
        public static string FALSE_LIST_NAME = "False Results";
        public static string ERROR_LIST_NAME = "Error Results";
        public static string NORESULT_LIST_NAME = "No Results";
        public static string NOT_RUN_LIST_NAME = "Not Run Results";
        public static string TRUE_LIST_NAME = "True Results";
        private static ORM<Folder> orm = new ORM<Folder>();

        /// <summary>
        /// Id of the template folder; GetData, GetDataDescriptions and validation all look the
        /// template up by this value.
        /// </summary>
        [WritableValue]
        private string templateId;
        [RequiredProperty("Flow/Rule Set is required")]
        [PropertyClassification(0, "Rule Set Configuration", new string[] { "Rule Set" })]
        [FolderPickerEditor("Decisions.FlowSets.FlowSetTemplateFolderData", null, "Pick Flow Set Base", TorveNor.Design.Properties.Attributes.PickerFolderVisibility.Normal)]
        [EmptyStringRule("Flow Set Base Must Be Set")]
        public string TemplateId
        {
            get { return templateId; }
            // Clearing runtimeData makes the next GetData load the newly chosen template;
            // InputData is signalled as well because the input list depends on the template.
            set { templateId = value; runtimeData = null; OnPropertyChanged("TemplateId"); OnPropertyChanged("InputData"); }
        }

        [WritableValue]
        private bool captureRuleAuditHistory;

        [WritableValue]
        private bool captureRulePhraseAuditHistory;

        #region Rule Audit properties
        /// <summary>
        /// Input names declared only while audit capture is on; StartRunningRule reads their values
        /// as strings, and a non-string value arrives as null.
        /// </summary>
        public static string RULE_AUDIT_ID = "Rule Audit Id";
        public static string RULE_AUDIT_NAME = "Rule Audit Name";
        public static string RULE_AUDIT_FOLDER_ID = "Rule Audit Folder Id";
        #endregion
        [PropertyHidden]
        public bool AbortOnException => GetData().StopRuleSetOnException;

        public void Start(StepStartData data)
        {
            // Runs outside the try, so if installing the observer throws, EndRunningRule is not
            // reached; once inside, the finally removes the observer even when the run throws.
            StartRunningRule(data);
            try
            {
                // Remove the tracking data record
                AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(data.FlowTrackingID);
                // Looks on the top tracking data for a completion marker that OnComplete left for
                // this same tracking id; the null-conditional calls cover a missing action list.
                FlowSetCompleteAction action = tracking.GetTopTrackingData().GetExecutionActions()
                    ?.OfType<FlowSetCompleteAction>()?.FirstOrDefault(a => a.FlowTrackingId == data.FlowTrackingID);
                if (action != null)
                {
                    tracking.GetTopTrackingData().RemoveExecutionAction(action);
                }

                // Determine if this flow set step is cancellable if the calling flow type is one that can run flow sets
                bool isCancellable = Flow != null && Flow.GetFlowBehavior() is RunFlowSetFlowBehavior;
                // The debug context is disposed as soon as RunRuleSet returns or throws.
                using (DebugFlowContext.CreateDebugContext(data.FlowTrackingID))
                {
                    RuleSetEngine.RunRuleSet(this.TemplateId, isCancellable, data, null);
                }
            }
            finally
            {
                EndRunningRule(data);
            }
        }

        public void OnComplete(RunningStepData runningStepData, params ResultData[] resultData)
        {
            // The marker is added only for templates with interceptor rules; Start removes it
            // again the next time this tracking id starts.
            if (this.GetData().InterceptorRules)
            {
                var flowTracking = FlowEngine.GetTopFlowTrackingData(runningStepData.FlowTrackingId);
                flowTracking.AddExecutionAction(new FlowSetCompleteAction(runningStepData.FlowTrackingId));
            }
        }

        public virtual IInputMapping[] DefaultInputs
        {
            get
            {
                // The first four mappings are always present; template inputs are then mapped by
                // name from the flow when a matching value exists.
                List<IInputMapping> mappings = new List<IInputMapping>();

                mappings.AddRange( new IInputMapping[]{
                    new ConstantInputMapping(){ InputDataName = SHOW_SKIPPED_RULE_MSG, Value = true },
                    new ConstantInputMapping(){ InputDataName = FLOW_SET_RUN_MODE , Value = FlowSetRunMode.RunAll },
                    new NullInputMapping(){ InputDataName = FLOW_SET_KEY_DATE },
                    new NullInputMapping(){ InputDataName = RULE_SET_RUN_DESCRIPTION},
                });

                if (this.FlowStep != null)
                {
                    // Data available to this step in its flow, which each template input is
                    // matched against by name.
                    DataDescription[] ddfs = this.FlowStep.GetDataDescriptionsForStep( DataDescriptionType.In, true, true, true);
                    foreach (DataDescription dd in this.GetDataDescriptions() ?? new DataDescription[0])
                    {
                        DataDescription add;
                        try {
                            // A failed lookup is swallowed and treated as no match, so that input
                            // is left unmapped.
                            add = DataUtilities.GetDataDescription(ddfs, dd.Name, DataDescriptionType.In); 
                        } 
                        catch { 
                            add = null;
                        }
                        // Needs the same list-ness and assignable types; a template input "Amount"
                        // declared as a list is skipped when the flow only holds a single
                        // "Amount".
                        if (add != null && add.IsList == dd.IsList)
                        {
                            if (dd.Type != null && add.Type != null && DecisionsTypeHelper.IsAssignableFrom(dd.Type, add.Type) )
                            {
                                // Maps the input to the flow value of the same name, for example
                                // input "Customer" is read from the path "Customer".
                                mappings.Add( new SelectValueInputMapping() { InputDataName = dd.Name, DataPath = dd.Name});
                            }
                        }
                    }
                }
                return mappings.ToArray();  
            }
        }

        [PropertyClassification(0, "Capture Audit History", new[] { "Audit" })]
        public bool CaptureRuleAuditHistory
        {
            get { return captureRuleAuditHistory; }
            // InputData is signalled too, because the three audit inputs appear only while this
            // flag is on.
            set { captureRuleAuditHistory = value; OnPropertyChanged("CaptureRuleAuditHistory"); OnPropertyChanged("InputData"); }
        }        
        
        [PropertyClassification(0, "Capture Phrase Audit History", new[] { "Audit" })]
        public bool CaptureRulePhraseAuditHistory
        {
            get { return captureRulePhraseAuditHistory; }
            set { captureRulePhraseAuditHistory = value; OnPropertyChanged("CaptureRulePhraseAuditHistory"); OnPropertyChanged("InputData"); }
        }
        
        /// <summary>
        /// RuleEngine.RuleEngineObserver is static, so a running rule set may already have
        /// installed one; in that case a flag in the step data tells EndRunningRule to leave it
        /// alone.
        /// </summary>
        private void StartRunningRule(StepStartData data)
        {
            if (!this.CaptureRuleAuditHistory)
                return;

            if (RuleEngine.RuleEngineObserver != null) {
                data["AlreadyHadObserver"] = true;
            } else 
                RuleEngine.RuleEngineObserver = new CaptureAuditRuleEngineObserver((data[RunFlowSetStep.RULE_AUDIT_ID] as string) , (data[RunFlowSetStep.RULE_AUDIT_NAME] as string) , (data[RunFlowSetStep.RULE_AUDIT_FOLDER_ID] as string), CaptureRulePhraseAuditHistory);
        }

        /// <summary>
        /// Removes the observer only when this step installed it, which it tells by the absence of
        /// the "AlreadyHadObserver" key set in StartRunningRule.
        /// </summary>
        private void EndRunningRule(StepStartData data)
        {
            if (!this.CaptureRuleAuditHistory) return;

            if (data.ContainsKey("AlreadyHadObserver")) { } 
            else
                RuleEngine.RuleEngineObserver = null;

        }
        public DataDescription[] InputData
        {
            get
            {
                // Inputs are built in this order: audit inputs, template-dependent inputs, the
                // template's flow inputs unless AutoMapData is set, then the three fixed inputs.
                List<DataDescription> dds = new List<DataDescription>();

                if (captureRuleAuditHistory)
                {
                    dds.Add(new DataDescription(typeof(string), RULE_AUDIT_ID));
                    dds.Add(new DataDescription(typeof(string), RULE_AUDIT_NAME));
                    dds.Add(new DataDescription(typeof(string), RULE_AUDIT_FOLDER_ID));
                }

                if (this.GetData() != null)
                {
                    if (this.GetData().FlowSetType == FlowSetTemplateType.Parameterized)
                    {
                        // For a parameterized template the set to run is passed in by id, except
                        // when data is mapped automatically.
                        if (!AutoMapData)
                        {
                            dds.Add(new DataDescription(typeof(string), "RuleFlowSetId"));
                        }
                    }

                    if (!string.IsNullOrEmpty(GetData().ResultExtensionType))
                    {
                        // The result extension type is looked up by full name, and the input is
                        // added only when that type is found.
                        Type resultMetadataType = TypeUtilities.FindTypeByFullName(GetData().ResultExtensionType, true);
                        if (resultMetadataType != null)
                        {
                            dds.Add(new DataDescription(resultMetadataType, RESULT_DATA_EXTENSION));
                        }
                    }

                    if (GetData().ResultDetailStorage != RunResultDetails.None)
                    {
                        dds.Add(new DataDescription(typeof(string), RULE_SET_RUN_NAME));
                        dds.Add(new DataDescription(typeof(string), RULE_SET_RUN_DESCRIPTION));
                    }
                }

                if (!AutoMapData)
                {
                    // GetDataDescriptions reads the folder directly and returns an empty array
                    // when there is no template, so this never adds null.
                    dds.AddRange(this.GetDataDescriptions());
                }

                dds.Add(new DataDescription(typeof(bool), SHOW_SKIPPED_RULE_MSG));
                dds.Add(new DataDescription(typeof(FlowSetRunMode), FLOW_SET_RUN_MODE));
                dds.Add(new DataDescription(typeof(DateTime), FLOW_SET_KEY_DATE));
                return dds.ToArray();
            }
        }

        /// <summary>
        /// Cache filled by GetData and cleared by the TemplateId setter.
        /// </summary>
        private FlowSetTemplateFolderData runtimeData;

        /// <summary>
        /// Caches the template folder data for this step instance. Changing TemplateId clears
        /// the cache, so data for the newly chosen template is loaded on the next call.
        /// Returns null when no template is set.
        /// </summary>
        private FlowSetTemplateFolderData GetData()
        {
            if (runtimeData != null)
                return runtimeData;
            if (string.IsNullOrEmpty(this.templateId)) return null;
            runtimeData = RuleSetEngine.GetData(this.TemplateId);
            return runtimeData;
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // The same output data list is attached to every outcome path built below.
                List<DataDescription> dataForOutput = new List<DataDescription>();

                FlowSetTemplateFolderData data = this.GetData();

                if (data != null)
                {
                    // Templates that change data or use interceptor rules hand the template's
                    // inputs back to the flow as outputs.
                    if( data.DataChangeFlows || data.InterceptorRules ) 
                        dataForOutput.AddRange(this.GetDataDescriptions());
                    // Without a return type no result output or result list is produced;
                    // validation reports this case too.
                    if (GetData().GetReturnType() != null)
                    {
                        // "FlowRuleSetResult" is a list of the return type; scoring templates add
                        // a single decimal "Score".
                        dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(GetData().GetReturnType()), "FlowRuleSetResult", true, false, false));
                        if (GetData().UsageType == FlowSetTemplateUsage.Scoring)
                            dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(typeof(decimal)), "Score", false, false, false));

                        if (data.OutputFalseList)
                        {
                            dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(GetData().GetReturnType()), FALSE_LIST_NAME, true, false, false));
                        }
                        if (data.OutputTrueList)
                        {
                            dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(GetData().GetReturnType()), TRUE_LIST_NAME, true, false, false));
                        }
                        if (data.OutputErrorList)
                        {
                            dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(GetData().GetReturnType()), ERROR_LIST_NAME, true, false, false));
                        }
                        if (data.OutputNoResultList)
                        {
                            dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(GetData().GetReturnType()), NORESULT_LIST_NAME, true, false, false));
                        }
                        if (data.OutputNotRunList)
                        {
                            dataForOutput.Add(new DataDescription((DecisionsType)new DecisionsNativeType(GetData().GetReturnType()), NOT_RUN_LIST_NAME, true, false, false));
                        }
                    }
                }
              

                List<string> outcomeScenarios = new List<string>();

                var flowData = GetData();
                // When the containing flow has the flow-set behavior only "Done" is offered,
                // whatever paths the template defines.
                if (Flow != null && Flow.GetFlowBehavior() is RunFlowSetFlowBehavior)
                {
                    outcomeScenarios.Add("Done"); // This has to be added for a rule flow set that will return the same rule set/flow as itself.
                    return outcomeScenarios.Distinct().Select(o => new OutcomeScenarioData(o, dataForOutput.ToArray())).ToArray();
                }
                if (flowData != null)
                {
                    // A null DonePathName falls back to "Done"; Distinct then merges duplicates,
                    // so a defined path "All True" together with AllTruePath gives one outcome.
                    outcomeScenarios.Add(flowData.DonePathName ?? "Done" );
                    if (flowData.AllFalsePath)
                        outcomeScenarios.Add(ALL_FALSE_PATH);
                    if (flowData.AllTruePath)
                        outcomeScenarios.Add(ALL_TRUE_PATH);
                    if( flowData.DefinedOutcomePaths.IsNotEmpty())
                        outcomeScenarios.AddRange(flowData.DefinedOutcomePaths);
                }
                else
                {
                    // With no template the step has a single "Done" outcome carrying no output
                    // data.
                    outcomeScenarios.Add("Done");
                }

                return outcomeScenarios.Distinct().Select(o => new OutcomeScenarioData(o, dataForOutput.ToArray())).ToArray();
            }
        }

        private static ORM<Folder> folderORM = new ORM<Folder>();
        /// <summary>
        /// Reads the template's flow inputs from a fresh folder fetch instead of the GetData cache,
        /// so the result follows the folder's current contents.
        /// </summary>
        public DataDescription[] GetDataDescriptions()
        {
            if (this.templateId != null)
            {
                Folder folder = folderORM.Fetch(this.templateId);
                if (folder != null)
                {
                    // A folder whose extension data is of another type gives null here, so an
                    // empty array is returned.
                    FlowSetTemplateFolderData data = folder.ExtensionData as FlowSetTemplateFolderData;
                    if (data?.FlowInputs != null)
                    {
                        return data.FlowInputs.Select(d => d.ToDataDescription()).ToArray();
                    }
                }
            }
            return new DataDescription[0];
        }

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            // The folder checks run only when an id is set; with an empty id GetData returns null,
            // so only the return-type issue is reported.
            if (!string.IsNullOrEmpty(this.TemplateId))
            {
                Folder folder = new ORM<Folder>().Fetch(TemplateId);
                if (folder == null)
                {
                    issues.Add(new ValidationIssue(this,"Flow Set Base Folder Not Set"));
                }
                else
                {
                    // The id must point at a folder with the flow set template behavior, not just
                    // any folder.
                    if (!(folder.GetFolderBehavior() is FlowSetTemplateFolderBehavior))
                    {
                        issues.Add(new ValidationIssue(this,"Flow Set Base Is Not Flow Set Template Folder"));
                    }
                }
            }
            if (GetData()?.GetReturnType() == null)
            {
                issues.Add(new ValidationIssue(this,"Rule set is not providing a return type.  Check rule set."));
            }

            return issues.ToArray();
        }

        public string GetEntityShortName()
        {
            return "Rule Set Step";
        }

        public string GetEntityDescription()
        {
            return "Rule Set Step";
        }

        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // With a template set the only action opens its folder in the current tab; otherwise
            // the action offers to create a new rule set.
            if (!string.IsNullOrEmpty(templateId))
            {
                return new BaseActionType[] { new NavigateToFolderAction("Open Rule Set", null, null, templateId) { NavigationType = NavigateType.CurrentTab } };
            }
            else
            {
                DataDescription[] dds = FlowUtilities.GetDataDescriptionsForStep((AbstractFlowStep)FlowStep, DataDescriptionType.In, true);
                // Inputs that are constants in the flow are left out of the names offered for the
                // new rule set.
                string[] inputData = dds.Where(d => !Flow.IsConstantName(d.Name)).Select(d => d.Name).ToArray();
                string folder = null;
                // When the flow is registered as an element, the new rule set is offered in that
                // element's entity folder.
                if (this.Flow.Source is ElementRegistration)
                {
                    folder = ((ElementRegistration)Flow.Source).EntityFolderID;
                }
                
                CreateRuleSetObject obj = new CreateRuleSetObject(null, folder, inputData, this);

                return new BaseActionType[]
                {
                    new EditProviderAction( "Create Rule Set", null, new ReflectionContextProvider( obj ), this.CreateRuleSet )
                    {
                        OkActionName = "CREATE RULE SET",
                        CancelActionName = null
                    }
                };
            }
        }

        /// <summary>
        /// Runs only when the create dialog ends with OK; setting TemplateId clears the cache, so
        /// the new folder is picked up on the next GetData.
        /// </summary>
        private void CreateRuleSet(TorveNor.Design.Properties.IContextProvider sender, ContextProviderEditCompleteEventArgs args)
        {
            if (args.Result == EditCompleteType.OK)
            {
                ReflectionContextProvider provider = sender as ReflectionContextProvider;
                CreateRuleSetObject context = provider.Target as CreateRuleSetObject;
                // The subfolder gets a new GUID as its id, the user's chosen name and the flow set
                // template behavior, created with the root user context.
                var folderId = FolderService.Instance.CreateSubFolder(UserContextHolder.GetRootUserContext(), Guid.NewGuid().ToString(), context.Name, typeof(FlowSetTemplateFolderBehavior).FullName, context.InFolderId);
                this.TemplateId = folderId;

                Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), folderId);

                if (context.SelectedData.IsNotEmpty())
                {
                    FlowSetTemplateFolderData data = folder.GetExtensionData<FlowSetTemplateFolderData>();
                    List<FlowInputDataDescription> setInputs = new List<FlowInputDataDescription>();
                    DataDescription[] dds = FlowUtilities.GetDataDescriptionsForStep((AbstractFlowStep)FlowStep, DataDescriptionType.In, true);
                    // Picks the step's in-data whose names were selected in the dialog, keeping
                    // the step's order, and copies each one's name, list-ness, nullability and
                    // type into the template's inputs.
                    DataDescription[] masterList = dds.Where(ddd => context.SelectedData.Contains(ddd.Name)).ToArray();
                    Array.ForEach(masterList, i => setInputs.Add(new FlowInputDataDescription(i.Name, i.IsList, i.CanBeNull, i.Type)));
                    data.FlowInputs = setInputs.ToArray();
                }

                OnPropertyChanged("__editors");
            }
        }

        public FlowStepShapeSettings DefaultShapeSettings
        {
            get
            {
                // Default look of the step: a 150 by 122 diamond with a 24 pixel rule image at
                // opacity 60 and green border and background colors.
                var settings = new FlowStepShapeSettings();
                settings.ShapeType = FlowStepShapeType.DiamondActivity;
                settings.HasImage = true;
                settings.ImageWidth = 24;
                settings.ImageHeight = 24;
                settings.ImageOpacity = 60;
                settings.Image = new ImageInfo() { ImageId = "flow step images|rule.svg", ImageType = ImageInfoType.ImageFile };

                settings.ShapeSettings = new FlowStepCustomShapeSettings()
                {
                    BorderColor = new DesignerColor() { Type = ThemeGradientType.Color, ColorName = "#73C373" },
                    BackgroundColor = new DesignerColor() { Type = ThemeGradientType.Color, ColorName = "#EAFFE5" }
                };

                settings.Width = 150;
                settings.Height = 122;


                return settings;
            }
        }
    }
}
