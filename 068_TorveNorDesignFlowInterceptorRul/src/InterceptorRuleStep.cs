/*
 * Pauses a flow at an interceptor rule step, hands its data to InterceptorRuleEngine, and later
 * leaves on a save or cancel path that a user or a rule chooses. Start collects the flow's state
 * data and the step inputs and passes them to the engine. The engine then calls back into
 * HandleAssign, HandleIntercept or HandleExitOnPath. HandleAssign and HandleIntercept start the
 * wrapped form through the base step with the configured path lists. HandleCustomOutcome takes the
 * form's outcome and either restarts the step in advanced mode or applies the recorded changes and
 * exits. Save queues a background job that sets up the rule folder for this flow and step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Form;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [AutoRegisterStep("Interceptor Rule", "Rules")]
    [Writable]
    public class InterceptorRuleStep : FormWrapperStep, IAsyncStepWithCustomOutcomeHandling, IWritable
    {
        /// <summary>
        /// Name of the output that every outcome scenario carries, holding an
        /// InterceptorRuleResults value.
        /// </summary>
        public static String RULE_OUTCOME_NAME = "InterceptorRuleResults";
        /// <summary>
        /// Name of the string input that InputData adds; Start reads it back, and DefaultInputs
        /// maps it by default.
        /// </summary>
        public static String DATA_DESCR_NAME = "Data Description";

       /// <summary>
       /// Save path names: an exit on one of these carries the flow data, possibly changed, as
       /// outputs.
       /// </summary>
       [WritableValue] private string[] outcomePaths = new string[] {"Change"};

       /// <summary>
       /// Cancel path names: an exit on one of these carries no flow data, only the rule results
       /// output.
       /// </summary>
       [WritableValue] private string[] cancelOutcomePaths = new string[] { "Ignore" };

       /// <summary>
       /// May be empty or stale; the DefaultOutcomePath getter replaces it with the first save path
       /// when it is.
       /// </summary>
       [WritableValue] private string defaultOutcomePath;

       [WritableValue] private InterceptorRuleStepSubFolderHandlingType subFolderHandling = InterceptorRuleStepSubFolderHandlingType.Run;

        /// <summary>
        /// Re-entry guard for OutcomeScenarios while that getter asks FlowUtilities for the step's
        /// available data.
        /// </summary>
        private bool isLookingDataDescriptions = false;

        public InterceptorRuleStep()
            : base("c05a7265-49b8-421d-afe0-0f0babb710e3")
        {
            // The form is fixed on the step, which is why the assignment type and runtime
            // selection are hidden from the designer.
            this.FormAssignmentType = FormAssignmentType.Static;
        }

        [PropertyHidden]
        public override string MobileFormId
        {
            get { return base.MobileFormId; }
            set { base.MobileFormId = value; }
        }

        [PropertyHidden]
        public override string TabletFormId
        {
            get { return base.TabletFormId; }
            set { base.TabletFormId = value; }
        }

        [PropertyClassification(10, "Save Data Paths", "Interceptor Information")]
        public String[] OutcomePaths
        {
            get { return this.outcomePaths; }
            set
            {
                // Equal contents raise nothing; otherwise OutcomeScenarios is raised as well,
                // because the scenario list is built from these names.
                if (ArrayUtilities.AreEqual<String>(this.outcomePaths, value))
                    return;

                this.outcomePaths = value;
                base.OnPropertyChanged("OutcomePaths");
                base.OnPropertyChanged("OutcomeScenarios");
            }
        }

        [PropertyClassification(20, "Cancel Paths", "Interceptor Information")]
        public String[] CancelOutcomePaths
        {
            get { return this.cancelOutcomePaths; }
            set
            {
                if (ArrayUtilities.AreEqual<String>(this.cancelOutcomePaths, value))
                    return;

                this.cancelOutcomePaths = value;
                base.OnPropertyChanged("CancelOutcomePaths");
                base.OnPropertyChanged("OutcomeScenarios");
            }
        }

       [SelectStringEditor("OutcomePaths", true, SelectStringEditorType.SelectString, true), PropertyClassification(30, "Default Path", "Interceptor Information")]
       public String DefaultOutcomePath {
           get {
                // Falls back to the first save path when the stored value is empty or no longer
                // among OutcomePaths, and stores that fallback; for example, paths
                // {"Change","Approve"} with a stored "Old" yield "Change". With no save paths, the
                // stored value is returned as it is.
                if (String.IsNullOrEmpty(this.defaultOutcomePath) ||
                    (this.OutcomePaths != null && !this.OutcomePaths.Contains(this.defaultOutcomePath)))
                {
                    if (this.outcomePaths != null && this.outcomePaths.Length > 0)
                    {
                        this.defaultOutcomePath = this.outcomePaths[0];
                    }
                }

               return this.defaultOutcomePath;

           }
           set
           {
               this.ChangeProperty(ref this.defaultOutcomePath, value, "DefaultOutcomePath");

           }
        }

        [PropertyClassification(40, "Run Sub Folder Rules", "Interceptor Information")]
        public InterceptorRuleStepSubFolderHandlingType SubFolderHandling
        {
            get { return this.subFolderHandling; }
            // Also raises InputData, because the Select option adds the SubFolders input.
            set { this.ChangeProperty(ref this.subFolderHandling, value, "SubFolderHandling", "InputData"); }
        }
        
        [PropertyHidden]
        public override FormAssignmentType FormAssignmentType
        {
            get { return base.FormAssignmentType; }
            set { base.FormAssignmentType = value; }
        }

        [PropertyHidden]
        public override bool AllowRuntimeSelection
        {
            get { return base.AllowRuntimeSelection; }
            set { base.AllowRuntimeSelection = value; }
        }

        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> retList = new List<DataDescription>();
                // Keeps the form's own inputs first and appends the description string input; a
                // SubFolders string list is added only when sub-folder handling is Select.
                retList.AddRange(base.InputData ?? new DataDescription[0]);
                retList.Add(new DataDescription(typeof(string), InterceptorRuleStep.DATA_DESCR_NAME));
                if (subFolderHandling == InterceptorRuleStepSubFolderHandlingType.Select)
                {
                    retList.Add(new DataDescription(new DecisionsNativeType(typeof(string)), "SubFolders", true, true, true));
                }
                return retList.ToArray();
            }
        }

        public override IInputMapping[] DefaultInputs
        {
            get
            {
                List<IInputMapping> retList = new List<IInputMapping>(base.DefaultInputs ?? new IInputMapping[0]);
                // Default mapping for the description input, so the designer need not set it up by
                // hand.
                retList.Add(new TorveNor.Design.Flow.Mapping.InputImpl.MergeStringInputMapping()
                {
                    InputDataName = InterceptorRuleStep.DATA_DESCR_NAME
                });
                return retList.ToArray();
            }
        }

        [PropertyHidden]
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> retData = new List<OutcomeScenarioData>();
                DataDescription[] inputs = new DataDescription[0];
                // Under the guard, a nested call during the lookup skips the lookup and builds
                // scenarios with no flow inputs; the finally block clears the guard even if the
                // lookup throws.
                if (this.Flow != null && this.FlowStep != null && !isLookingDataDescriptions)
                {
                    try
                    {
                        isLookingDataDescriptions = true;
                        inputs = FlowUtilities.GetDataDescriptionsForStep(this.FlowStep, DataDescriptionType.Available) ?? new DataDescription[0];
                    }
                    finally
                    {
                        isLookingDataDescriptions = false;
                    }
                }
                // Each non-blank save path gets its own clone of the available data as outputs, so
                // scenarios share no DataDescription objects; blank names are dropped.
                retData.AddRange(
                       from p in (this.OutcomePaths ?? new String[0]) where !String.IsNullOrWhiteSpace(p) select new OutcomeScenarioData(p)
                           { OutputData = CloneData(inputs) });
                // Cancel paths add no flow data outputs.
                retData.AddRange(
                      from p in (this.CancelOutcomePaths ?? new String[0]) where !String.IsNullOrWhiteSpace(p) select new OutcomeScenarioData(p));
                // Every scenario, save or cancel, then gets the rule results output.
                Array.ForEach(retData.ToArray(), outcome => outcome.AddOutputData(new DataDescription(new DecisionsNativeType(typeof(InterceptorRuleResults)), InterceptorRuleStep.RULE_OUTCOME_NAME, true, false, true)));
                return retData.ToArray();
            }
        }

        static DataDescription[] CloneData(DataDescription[] inputs)
        {
            // A null input gives an empty array.
            return (from d in (inputs ?? new DataDescription[0]) select (DataDescription)d.CloneData()).ToArray();
        }

        public override DataDescriptionInformation GetDataDescriptionInfo(DataDescription data)
        {
            // Places the SubFolders input in the Interceptor Information group at order 50, after
            // the four configured properties at orders 10 to 40.
            if (data != null && data.Name == "SubFolders")
            {
                return new DataDescriptionInformation(new[] {"Interceptor Information"}, 50);
            }
            return base.GetDataDescriptionInfo(data);
        }


        public override void Start(StepStartData data)
        {
            FlowStateData flowData = FlowEngine.GetEngine(data.FlowTrackingID).GetTrackingDataForFlowID(data.FlowTrackingID).GetFlowStateData();
            // Takes every non-null flow state pair except the one named "Flow Data".
            DataPair[] pairs = flowData.ToDataPairArray().Where(dp => dp != null && dp.Name != "Flow Data").ToArray();
            String[] subpath = null;
            // SubFolders is present only when sub-folder handling is Select; a value that is not a
            // string array leaves subpath null.
            if (data.Data != null && data.Data.ContainsKey("SubFolders")) subpath = data.Data["SubFolders"] as string[];

            // Passes the stored default path field, the flow and step identifiers, and the
            // description input. The description is an empty string when that input is missing or
            // is not a string.
            InterceptorRuleEngine.RunInterceptRule(this.defaultOutcomePath, pairs, data.FlowTrackingID, data.StepTrackingID, this.subFolderHandling, subpath, this.Flow.Id, this.FlowStep.Id, this.Flow, this.FlowStep, data.Data != null && data.Data.ContainsKey(InterceptorRuleStep.DATA_DESCR_NAME) ? data.Data[InterceptorRuleStep.DATA_DESCR_NAME] as string : string.Empty);
        }

        /// <summary>
        /// Starts the form for assignment from a fresh parameter set rather than the flow data. The
        /// set carries the path lists, the rule names and the group and user overrides; the
        /// override name and description are added only when non-empty.
        /// </summary>
        internal void HandleAssign(String flowTrackingId, String stepTrackingId, DataPair[] flowData, String[] rules, String[] groups, String[] users, string overrideAssignmentName = null, string overideAssignmentDescription = null)
        {
            Dictionary<String, Object> parm = new Dictionary<string, object>();
            parm["interceptorPaths"] = this.OutcomePaths ?? new String[0];
            parm["interceptorCancelPaths"] = this.CancelOutcomePaths ?? new String[0];
            // A null rule list shows as a single "[default handling]" entry.
            parm["interceptorRules"] = rules ?? new[] {"[default handling]"};
            parm["_overrideAssignGroups"] = groups;
            parm["_overrideAssignUsers"] = users;
            if (!String.IsNullOrEmpty(overrideAssignmentName)) parm["_overrideAssignName"] = overrideAssignmentName;
            if (!String.IsNullOrEmpty(overideAssignmentDescription)) parm["_overrideAssignDescription"] = overideAssignmentDescription;
            base.Start(new StepStartData(parm, flowTrackingId, stepTrackingId));
        }

        internal void HandleIntercept(String flowTrackingId, String stepTrackingId, DataPair[] flowData, String[] rules)
        {
            // Unlike HandleAssign, the parameters start from the flow data itself, and the
            // interceptor keys overwrite any flow values with the same names.
            Dictionary<String, Object> parms = flowData.ToDictionary();
            parms["interceptorPaths"] = this.OutcomePaths ?? new String[0];
            parms["interceptorCancelPaths"] = this.CancelOutcomePaths ?? new String[0];
            parms["interceptorRules"] = rules ?? new[] {"[default handling]"};
            // Stores the parameters as this step run's start data before the form starts.
            var data = FlowEngine.GetEngine(flowTrackingId).GetTrackingDataForFlowID(flowTrackingId).GetFlowStepRunData(stepTrackingId, false);
            data.StepStartData = parms.ToDataPairArray();
            base.Start(new StepStartData(parms, flowTrackingId, stepTrackingId));
        }

        internal void HandleExitOnPath(string flowTrackingId, String stepTrackingId, DataPair[] flowData, String path)
        {
            ResultData retData = new ResultData(path);
            // Only save paths copy the data out as key/value results; a cancel path or any other
            // name exits with no values.
            if ((this.OutcomePaths ?? new String[0]).Contains(path))
            {
                retData.SetDataValues(
                    flowData.Select(dp => new KeyValuePairDataStructure()
                    {
                        Key = dp.Name,
                        Value = dp.OutputValue
                    }).ToArray());
            }

            FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingId, stepTrackingId, retData);
        }

        public void HandleCustomOutcome(RunningStepData runData, string outcomePath, DataPair[] outcomeData)
        {
            // Find the context id in the outcome data.
            var dp = (outcomeData ?? new DataPair[0]).FirstOrDefault(disData => disData.Name == "_interceptorContextId");
            String interceptorContextId = dp == null? null : dp.OutputValue as string;
            // A missing, non-string or blank context id throws instead of exiting on a path.
            if (String.IsNullOrWhiteSpace(interceptorContextId)) throw new InvalidOperationException("Invalid outcome data for this step. Should contain a valid interceptor context id.");            
            InterceptorContext interceptorContext = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (interceptorContext == null) throw new InvalidOperationException("Invalid interceptor context id.");
            // If we're in advanced mode start the step over
            if (interceptorContext.IsInAdvancedMode)
            {
                // In advanced mode, a "Save" outcome with a custom rule stores that rule in the
                // folder id returned by EnsureInterceptorRuleFolder. The step then restarts with
                // its original start data.
                if (interceptorContext.HasCustomRuleDefined && outcomePath == "Save")
                {
                    var generatedFolderId = InterceptorRuleEngine.EnsureInterceptorRuleFolder(this.Flow.Id, this.FlowStep.Id, this.Flow, this.FlowStep);
                    interceptorContext.SaveRule(generatedFolderId);
                }
                this.Start(new StepStartData(runData.StepStartData.ToDictionary(), runData.FlowTrackingId, runData.StepTrackingId));
                return;
            }
            // Otherwise, apply the change and move out on the specified path.
            ChangeDataInterceptorHandler changeHandler = interceptorContext.GetChangeHandler();
            ChangeDataResult result = new ChangeDataResult(changeHandler);
            // Changes are applied to the data as it was when the step started, not to the current
            // flow data.
            DataPair[] changedData = result.ApplyChanges(runData.FlowDataAtStepStart, this.FlowStep);
            // An outcome name in neither list falls back to DefaultOutcomePath; for example,
            // "Review" with save paths {"Change"} and cancel paths {"Ignore"} exits on "Change".
            if (!((OutcomePaths??new String []{}).Contains(outcomePath) || (CancelOutcomePaths??new String [] {}).Contains(outcomePath)))
                outcomePath = this.DefaultOutcomePath;
            HandleExitOnPath(runData.FlowTrackingId, runData.StepTrackingId, changedData, outcomePath);
        }

        [PropertyHidden]
        protected override bool HideSelectionActions
        {
            get { return true; }
        }

        /// <summary>
        /// Background job that sets up the rule folder for one flow step and retries through the
        /// thread job queue.
        /// </summary>
        private class EnsureSetup : IThreadJob
        {
            private Flow flow;
            private FlowStep flowStep;
            private string id;
            private int tryCount = 0;

            public EnsureSetup(Flow flow, FlowStep flowStep)
            {
                this.flow = flow;
                this.flowStep = flowStep;
            }

            public string Id
            {
                get { return this.id; }
                private set { this.id = value; }
            }


            public void Run()
            {
                try
                {
                    InterceptorRuleEngine.EnsureInterceptorRuleFolder(flow.Id, flowStep.Id, flow, flowStep);
                }
                catch (Exception e)
                {
                    // Each failure requeues this same job one second later. tryCount runs from 0
                    // to 5, so there are six attempts in all before the last failure is thrown,
                    // wrapped.
                    if (this.tryCount < 5)
                    {
                        this.tryCount++;
                        ThreadJobService.AddToQueue(DateUtilities.Now().AddSeconds(1),this);
                    }
                    else
                    {
                        throw new Exception("Could not setup interceptor folder", e);
                    }
                }
            }
        }

        public void Read(ReadStream stream)
        {
            
        }

        public void Save(WriteStream stream)
        {
            //The step is written before the flow is written, and we need the flow ID to know
            //where the connected rule folders belong, so the folder setup is queued to run shortly after save.
            ThreadJobService.AddToQueue(DateUtilities.Now().AddMilliseconds(500), new EnsureSetup(this.Flow, this.FlowStep));
        }
    }
}
