/*
 * Stores the settings of a rule set template folder as extension data on a Folder, and turns them
 * into generated flows and folders when the folder is saved. Most settings are persisted fields
 * exposed as editor properties. Some setters raise PropertyChanged for the computed Show*
 * properties, which decide which editors are hidden. Flow inputs and the chosen return type are
 * not stored directly: BeforeWriteHandler packs them into inputData and _ruleOutputType, and
 * AfterReadHandler unpacks them after a load. AfterSave rebuilds the hidden run flow and may add a
 * custom scoring flow, a results subfolder and an interceptor flow, while static helpers climb
 * from a flow, rule or registration to the owning template data or unit test folder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using System.ComponentModel;
using TorveNor.Design.Flow;
using TorveNor.Utilities;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.CodeBucket;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace Decisions.FlowSets
{
    /// <summary>
    /// Attached to Folder entities as extension data; the category names declared here are the
    /// groups used by the PropertyClassification paths on the properties below.
    /// </summary>
    [Writable]
    [ExtensionForType(typeof(Folder))]
    [CategoryClassification(0, new string[] { "Rule Set Data" })]
    [CategoryClassification(1, new string[] { "Setup" })]
    [CategoryClassification(2, new string[] { "Rule Types" })]
    [CategoryClassification(3, new string[] { "Outcome Options" })]
    [CategoryClassification(4, new string[] { "Data Storage" })]
    [CategoryClassification(5, new string[] { "API" })]
    [CategoryInDialog(new string[] { "API" }, Collapsed = true, InDialog = false)]
    [CategoryInDialog(new string[] { "Setup", "Advanced" }, Collapsed = true, InDialog = false)]
    public class FlowSetTemplateFolderData : AbstractEntityExtensionData, INotifyPropertyChanged, IBeforeWrite, IReadComplete
    {
        // Full name of the return type, persisted in place of the DecisionsType itself.
        // BeforeWriteHandler fills it from t, and AfterReadHandler resolves it back into t. It
        // defaults to the bool type name.
        [WritableValue]
        [ORMField]
        string _ruleOutputType = typeof(bool).FullName;
        // Holds the type set through RuleOutputType. It has no ORM attributes, so it survives a
        // save only through _ruleOutputType. When null, the getter falls back to bool for usages
        // other than Logical and Scoring.
        DecisionsType t = null;
        [WritableValue]
        [ORMField]
        FlowSetTemplateType flowSetType = FlowSetTemplateType.Simple;

        [WritableValue]
        [ORMField]
        FlowSetTemplateUsage usageType = FlowSetTemplateUsage.Logical;

        [WritableValue]
        [ORMField]
        FlowSetRunMode runMode = FlowSetRunMode.RunAll;

        // Stored under the column name show_msg_for_expired rather than the field name; AfterSave
        // passes it to the run step as a constant input.
        [WritableValue]
        [ORMField("show_msg_for_expired")]
        bool showMessagesForExpiredOrDisabled = true;
        [WritableValue]
        [ORMField]
        FlowSetTemplateScoringStrategy scoringStrategy = FlowSetTemplateScoringStrategy.Sum;
        [WritableValue]
        [ORMField]
        bool allowREST = true;
    
        [WritableValue]
        [ORMField]
        string donePathName = "Done";
        [PropertyClassification(new string[] { "Outcome Options", "Lists" }, "Output True List", 100)]
        public bool OutputTrueList
        {
            get { return outputTrueList; }
            set
            {
                outputTrueList = value;
            }
        }
        [PropertyClassification(new string[] { "Outcome Options", "Lists" }, "Output False List", 100)]
        public bool OutputFalseList
        {
            get { return outputFalseList; }
            set { outputFalseList = value; }
        }

        [PropertyClassification(new string[] { "Outcome Options", "Lists" }, "Output Error List", 100)]
        public bool OutputErrorList
        {
            get { return outputErrorList; }
            set { outputErrorList = value; }
        }

        [PropertyClassification(new string[] { "Outcome Options", "Lists" }, "Output No Result List", 100)]
        public bool OutputNoResultList
        {
            get { return outputNoResultList; }
            set { outputNoResultList = value; }
        }

        [PropertyClassification(new string[] { "Outcome Options", "Lists" }, "Output Not Run List", 100)]
        public bool OutputNotRunList
        {
            get { return outputNotRunList; }
            set { outputNotRunList = value; }
        }

        [PropertyClassification(new string[] { "Outcome Options" }, "Show All True Path", 100)]
        public bool AllTruePath
        {
            get { return allTruePath; }
            set { allTruePath = value; }
        }
        [PropertyClassification(new string[] { "Outcome Options" }, "Show All False Path", 101)]
        public bool AllFalsePath
        {
            get { return allFalsePath; }
            set { allFalsePath = value; }
        }
        [EntityPickerEditor(new Type[] { typeof(EntityExtensionDataStructure) }, "Pick Extension Type")]
        [PropertyClassification(new string[] { "Data Storage" }, "Result Extension Type", 102)]
        public string ResultExtensionType
        {
            get { return resultExtension; }
            set { resultExtension = value; }
        }

        // When interceptor rules are allowed, a stored None is promoted to Header and written back
        // to the field, so reading this property can change state. Example: with interceptorRules
        // true and None stored, the getter returns Header, and AfterSave then creates the results
        // subfolder.
        [PropertyClassification(new string[] { "Data Storage" }, "Result Data Storage", 102)]
        public RunResultDetails ResultDetailStorage
        {
            get
            {
                if(interceptorRules && resultDetailStorage == RunResultDetails.None)
                {
                    resultDetailStorage = RunResultDetails.Header;
                }
                return resultDetailStorage;
            }
            set { resultDetailStorage = value; }
        }

        [PropertyClassification(new string[] { "Data Storage" }, "Store Not Run", 103)]
        public bool StoreNotRun
        {
            get { return storeNotRun; }
            set {
                storeNotRun = value;
            }
        }


        // Raises PropertyChanged so the editor can re-evaluate InterceptedFlow, whose
        // BooleanPropertyHidden attribute names this property.
        [PropertyClassification(new string[] { "Rule Types", "Interceptor Rules" }, "Allow Interceptor Rules", 102)]
        public bool InterceptorRules
        {
            get { return interceptorRules; }
            set
            {
                interceptorRules = value;
                OnPropertyChanged("InterceptorRules");
            }
        }
        // When both this and InterceptorRules are true, AfterSave creates an interceptor flow
        // registration for the folder if one does not exist yet.
        [BooleanPropertyHidden("InterceptorRules", false)]
        [PropertyClassification(new string[] { "Rule Types", "Interceptor Rules" }, "Intercepted Flow", 104)]
        public bool InterceptedFlow
        {
            get { return interceptedFlow; }
            set
            {
                interceptedFlow = value;
            }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Flows - Transform Data", 101)]
        public bool DataChangeFlows
        {
            get { return dataChangeFlows; }
            set { dataChangeFlows = value; }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Flows - Evaluation/Data Addition", 101)]
        public bool DataAdditionFlows
        {
            get { return dataAdditionFlows; }
            set { dataAdditionFlows = value; }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Flows - Evaluation", 100)]
        public bool EvaluationFlows
        {
            get { return evaluationFlows; }
            set {
                evaluationFlows = value;
            }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Truth Tables", 102)]
        public bool TruthTables
        {
            get { return truthTables; }
            set { truthTables = value; }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Action Rules", 102)]
        public bool ActionRules
        {
            get { return actionRules; }
            set { actionRules = value; }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Matrix Rules", 103)]
        public bool MatrixRules
        {
            get { return matrixRules; }
            set { matrixRules = value; }
        }
        [PropertyClassification(new string[] { "Rule Types" }, "Tree Rules", 104)]
        public bool TreeRules
        {
            get { return treeRules; }
            set { treeRules = value; }
        }
        [PropertyClassification(new string[] { "Outcome Options" }, "Path For No Rule Result", 102)]
        public NoRulesResult NoRulesResult
        { 
            get { return noRulesResult; }
            set { noRulesResult = value; }
        }

        [PropertyClassification(new string[] { "Outcome Options" }, "Defined Outcome Paths", 103)]
        public String[] DefinedOutcomePaths
        {
            get { return definedOutcomePaths; }
            set { definedOutcomePaths = value; }
        }

        [PropertyClassification(new string[] { "Outcome Options" }, "Done Path Name", 104)]
        public string DonePathName
        {
            get { return donePathName; }
            set { donePathName = value; }
        }

        // With no stored name, a default comes from FlowSetType: Hierarchy gives "Rule Set
        // [Conditional]", and Parameterized or any other type gives "Instance". Setting null
        // brings the default back.
        [BooleanPropertyHidden("ShowFlowSetTypeName", false)]
        [PropertyClassification(new string[] { "Setup", "Advanced" }, "Instance Create Name", 3)]
        public string FlowSetTypeName
        {
            get 
            { 
                if (flowSetTypeName == null)
                {
                    if (FlowSetType == FlowSetTemplateType.Hierarchy)
                    {
                        return "Rule Set [Conditional]";
                    }
                    else if (FlowSetType == FlowSetTemplateType.Parameterized)
                    {
                        return "Instance";
                    }
                    else
                    {
                        return "Instance";
                    }
                }
                else
                {
                    return flowSetTypeName;
                }
            }
            set { flowSetTypeName = value; 
                OnPropertyChanged("FlowSetTypeName"); 
            }

        }

        // Also raises change events for ShowScoring and ShowRuleOutputType, because both are
        // computed from this value and control which editors are hidden.
        [PropertyClassification(new string[] { "Setup" }, "Usage", 0)]
        [EnumEditor(SelectStringEditorType.Dropdown,true)]
        public FlowSetTemplateUsage UsageType
        {
            get { return usageType; }
            set {
                usageType = value;
                OnPropertyChanged("UsageType");
                OnPropertyChanged("ShowScoring");
                OnPropertyChanged("ShowRuleOutputType");
            }
        }

        // Its visibility depends on UsageType through PropertyHiddenByValue; AfterSave copies the
        // value onto the run step as a constant input.
        [PropertyClassification(new string[] { "Setup" }, "Run Mode", 2)]
        [EnumEditor(SelectStringEditorType.Dropdown, true)]
        [PropertyHiddenByValue("UsageType", FlowSetTemplateUsage.Logical, false)]
        public FlowSetRunMode FlowSetRunMode
        {
            get { return runMode; }
            set { runMode = value;
                OnPropertyChanged("FlowSetRunMode");
            }
        }

        [PropertyClassification(new string[] { "Setup", "Advanced" }, "Show Messages for Expired or Disabled Items", 3)]
        public bool ShowExpiredAndDisabledMessages
        {
            get { return showMessagesForExpiredOrDisabled; }
            set { showMessagesForExpiredOrDisabled = value;
                OnPropertyChanged("ShowExpiredAndDisabledMessages");
            }
        }

        [BooleanPropertyHidden("ShowScoring", false)]
        [PropertyClassification(new string[] { "Setup" }, "Scoring Strategy", 1)]
        public FlowSetTemplateScoringStrategy ScoringStrategy
        {
            get { return scoringStrategy; }
            set {
                scoringStrategy = value;
                OnPropertyChanged("ScoringStrategy");
            }
        }

        // Raises ShowFlowSetTypeName as well, since FlowSetTypeName visibility is computed from
        // this. Parameterized also adds a RuleFlowSetId string input to the generated run flow.
        [PropertyClassification(new string[] { "Setup" }, "Rule Set Type", 2)]
        [EnumEditor(SelectStringEditorType.Dropdown, true)]
        public FlowSetTemplateType FlowSetType
        {
            get { return flowSetType; }
            set { 
                flowSetType = value;
                OnPropertyChanged("FlowSetType");
                OnPropertyChanged("ShowFlowSetTypeName");
            }
        }
        [PropertyClassification(new string[] { "Setup", "Advanced" }, "Stop Processing On Exception", 101)]
        public bool StopRuleSetOnException
        {
            get { return _stopRuleSetOnException; }
            set
            {
                _stopRuleSetOnException = value;
                OnPropertyChanged("StopRuleSetOnException");
            }
        }

        // Computed rather than stored, and true only for Scoring usage; the BooleanPropertyHidden
        // on ScoringStrategy refers to it.
        [PropertyHidden]
        public bool ShowScoring
        {
            get { return UsageType == FlowSetTemplateUsage.Scoring;}
        }
        // True for every rule set type except Simple; the BooleanPropertyHidden on FlowSetTypeName
        // refers to it.
        [PropertyHidden]
        public bool ShowFlowSetTypeName
        {
            get { return !(FlowSetType == FlowSetTemplateType.Simple); }
        }
        // Setting the inputs clears the InputsAsDataDescription cache so the next read rebuilds it
        // from the new array.
        [PropertyClassification(new string[] { "Rule Set Data" }, "Inputs", 2)]
        [LinkArrayEditor]
        public FlowInputDataDescription[] FlowInputs
        {
            get
            {
                return flowInputs;
            }
            set
            {
                flowInputs = value;
                inputsAsDataDescription = null;
                OnPropertyChanged("FlowInputs");
            }
        }

        [PropertyHidden]
        public DataDescription[] InputsAsDataDescription
        {
            get
            {
                // Built lazily from FlowInputs and cached until FlowInputs is set again. Null
                // inputs yield an empty array, never null.
                if(inputsAsDataDescription == null)
                    inputsAsDataDescription = (FlowInputs ?? new FlowInputDataDescription[0]).Select(fi => fi.ToDataDescription()).ToArray();
                return inputsAsDataDescription;
            }
        }

        // True only for DataReturn usage, the one usage where the return type is chosen by the
        // user.
        [PropertyHidden]
        public bool ShowRuleOutputType
        {
            get { return UsageType == FlowSetTemplateUsage.DataReturn; }
        }

        [PropertyClassification(new string[] { "Rule Set Data" }, "Return Type", 3)]
        [BooleanPropertyHidden("ShowRuleOutputType", false)]
        public DecisionsType RuleOutputType
        {
            // Logical and Scoring ignore t and return bool and decimal. Other usages return t, or
            // bool when t is null. Example: with t set to a string type and UsageType Scoring, the
            // getter still returns decimal.
            get {
                if (UsageType == FlowSetTemplateUsage.Logical)
                    return new DecisionsNativeType(typeof(bool));
                else if (UsageType == FlowSetTemplateUsage.Scoring)
                    return new DecisionsNativeType(typeof(decimal));
                else if (t == null)
                    return new DecisionsNativeType(typeof(bool));
                else
                    return t; 
            }
            // Always stores into t, even while the current usage makes the getter ignore it.
            // Switching back to DataReturn therefore restores the earlier choice.
            set { 
                t = value;
                OnPropertyChanged("RuleOutputType");
            }
        }
        [PropertyClassification(new string[] { "API" }, "Create Service", 1)]
        public bool GenerateService
        {
            get { return generateService; }
            set
            {
                generateService = value;
                OnPropertyChanged("GenerateService");
            }
        }

        [PropertyClassification(new string[] { "API" }, "Enable REST API", 0)]
        public bool AllowREST
        {
            get { return allowREST; }
            set
            {
                allowREST = value;
                OnPropertyChanged("AllowREST");
            }
        }

        [PropertyClassification(new string[] { "API" }, "Service Name", 2)]
        [PropertyHiddenByValue("GenerateService", true, false)]
        public string GeneratedServiceName
        {
            // A null or empty stored name is replaced by APIService, and that replacement is
            // written back to the field on read.
            get
            {
                if (string.IsNullOrEmpty(generatedServiceName))
                    generatedServiceName = "APIService";
                return generatedServiceName;
            }
            // Invalid variable-name characters are stripped before storing. An empty value is kept
            // as is, and the getter then turns it into the default name.
            set
            {
                generatedServiceName = value;
                if (!string.IsNullOrEmpty(generatedServiceName))
                    generatedServiceName = StringUtils.StripInvalidCharactersFromVariableName(generatedServiceName);
                OnPropertyChanged("GeneratedServiceName");
            }
        }

        [PropertyClassification(new string[] { "API" }, "Method Name", 3)]
        [PropertyHiddenByValue("GenerateService", true, false)]
        public string GeneratedServiceMethodName
        {
            get
            {
                if(string.IsNullOrEmpty(this.generatedServiceMethodName))
                    return this.DefaultServiceMethodName;
                else
                    return this.generatedServiceMethodName;
            }
            // When the value equals the default, null is stored, so the method name keeps
            // following the folder name: after a rename, the getter returns the new default.
            // Example: for a folder named Pricing the default is "Run" plus the stripped name, and
            // setting that exact text stores null.
            set
            {
                if (this.DefaultServiceMethodName == value)
                    this.generatedServiceMethodName = null;
                else
                    this.generatedServiceMethodName = value;
                if (!string.IsNullOrEmpty(this.generatedServiceMethodName))
                    this.generatedServiceMethodName = StringUtils.StripInvalidCharactersFromVariableName(generatedServiceMethodName);
                this.OnPropertyChanged("GeneratedServiceMethodName");
            }
        }

        // Reads the owning Folder through GetEntity, so this works only while the extension data
        // is attached to a folder.
        protected string DefaultServiceMethodName
        {
            get
            {
                return "Run" + StringUtils.StripInvalidCharactersFromVariableName(this.GetEntity<Folder>().EntityName);
            }
        }

        [WritableValue]
        [ORMField]
        bool generateService;
        [WritableValue]
        [ORMField]
        string generatedServiceName;
        [WritableValue]
        [ORMField]
        string generatedServiceMethodName;
        [WritableValue]
        [ORMField]
        bool allTruePath;
        [WritableValue]
        [ORMField]
        bool allFalsePath;
        [WritableValue]
        [ORMField]
        bool interceptorRules;
        [WritableValue]
        [ORMField]
        bool dataChangeFlows;
        [WritableValue]
        [ORMField]
        bool dataAdditionFlows;
        [WritableValue]
        [ORMField]
        bool evaluationFlows;
        [WritableValue]
        [ORMField]
        bool truthTables;
        [WritableValue]
        [ORMField]
        bool actionRules;
        [WritableValue]
        [ORMField]
        bool matrixRules;
        [WritableValue]
        [ORMField]
        bool treeRules;
        [WritableValue]
        [ORMField]
        NoRulesResult noRulesResult;
        // The whole array is stored in a single field, serialized as XML by
        // ORMXmlSerializedFieldConverter.
        [WritableValue]
        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        String[] definedOutcomePaths;
        [WritableValue]
        [ORMField]
        bool outputTrueList;
        [WritableValue]
        [ORMField]
        bool outputFalseList;
        [WritableValue]
        [ORMField]
        bool outputErrorList;
        [WritableValue]
        [ORMField]
        bool outputNoResultList;
        [WritableValue]
        [ORMField]
        bool outputNotRunList;
        [WritableValue]
        [ORMField]
        bool interceptedFlow;


        [WritableValue]
        [ORMField]
        string resultExtension;
        [WritableValue]
        [ORMField]
        RunResultDetails resultDetailStorage;
        [WritableValue]
        [ORMField]
        bool storeNotRun = false; // default to false

        // Not ORM-mapped; it is persisted only through inputData by BeforeWriteHandler and
        // restored by AfterReadHandler.
        FlowInputDataDescription[] flowInputs;
        // Cache for InputsAsDataDescription; it is excluded from serialization and rebuilt on
        // demand.
        [NonSerialized]
        DataDescription[] inputsAsDataDescription;
        [WritableValue]
        [ORMField]
        bool _stopRuleSetOnException = false;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }
        // Serialized form of flowInputs, written as a DataPair named val; it is null when there
        // are no inputs.
        [WritableValue]
        [ORMField]
        private byte[] inputData;
        // Custom instance-create name; null makes FlowSetTypeName fall back to a default chosen by
        // FlowSetType.
        [WritableValue]
        [ORMField]
        string flowSetTypeName;

        // This was needed to get around a circular reference problem
        // Writing a reference to the Type does not work at all as a type reference
        // annd writing a name would create a dependency graph that needs to be loaded
        // to get the type, which ends up being passed back to the interal write factory class
        // 
        // This is a bug with the write to infinitely recurse on getting type structure
        // 
        // Writing a string eleimanants the problem entirely, and both keeps memory usesage and
        // performance improved 

        public override void BeforeSave()
        {
            // Packs inputs and return type before the base save, so the persisted fields carry
            // current values.
            this.BeforeWriteHandler();
            base.BeforeSave();
        }

        void BeforeWriteHandler()
        {

            // An empty input array is stored as null inputData. After a reload, flowInputs then
            // keeps its default null instead of becoming an empty array.
            if(flowInputs != null && flowInputs.Length != 0)
                inputData = WritableHelper.Write(new DataPair("val", FlowInputs));
            else
                inputData = null;

            // _ruleOutputType is overwritten only when t is set; otherwise the previously stored
            // name is kept and resolved again on the next read.
            if(t != null)
                _ruleOutputType = t.GetTypeName();
        }

        public override void AfterRead()
        {
            // The base read runs first so that inputData and _ruleOutputType hold the loaded
            // values before they are unpacked.
            base.AfterRead();
            this.AfterReadHandler();
        }

        void AfterReadHandler()
        {
            if (inputData != null)
            {
                DataPair pair = WritableHelper.Read<DataPair>(inputData, ReferenceUpdatePolicy.LocalOnly);
                // A stored pair whose value is null leaves flowInputs unchanged.
                if (pair.OutputValue != null)
                    flowInputs = (FlowInputDataDescription[])pair.OutputValue;
            }
            
            if(!string.IsNullOrEmpty(_ruleOutputType))
            {
                t = DataStructureService.GetDecisionsTypeByFullName(_ruleOutputType);
            }
        }

        // One DynamicORM shared by all instances, used for the existence checks in AfterSave.
        static DynamicORM orm = new DynamicORM();
        // Adds topId, then recursively every child folder whose behavior is FlowSetFolderBehavior,
        // to the caller's list; other child folders and their subtrees are skipped. The recursive
        // call's Contains check sees the child just added, so that child is not added twice.
        public void GetAllFolders(string topId, List<string> folders) {
            if (!folders.Contains(topId))
                folders.Add(topId);
            foreach (Folder subFolder in Folder.GetEntitiesInFolder<Folder>(topId)) {
                if (subFolder.GetFolderBehavior() is FlowSetFolderBehavior) {
                    folders.Add(subFolder.FolderID);
                    GetAllFolders(subFolder.FolderID, folders);
                }
            }
        }
        // Regenerates what is derived from these settings once the folder is saved. It makes sure
        // a return wrapper type exists and rebuilds and stores the hidden run flow. Then,
        // depending on the settings, it adds a custom scoring flow, a results subfolder and an
        // interceptor flow.
        public override void AfterSave()
        {
            base.AfterSave();

            List<string> folders = new List<string>();
            GetAllFolders(this.EntityId, folders);
            foreach(string folderId in folders) {
                foreach (var registration in Folder.GetEntitiesInFolder<ElementRegistration>(folderId)) {
                    if (registration.BehaviorType == typeof(FlowSetPassthroughTemplateFlowBehavior).FullName ||
                        registration.BehaviorType == typeof(FlowSetPassthroughFlowBehavior).FullName) {
                        Flow flow = FlowEngine.GetFlow(registration.ComponentRegistrationId);
                    }
                }
            }

            // This local t shadows the field t and holds the wrapper type from GetReturnType. A
            // null here throws before any flow is written.
            Type t = GetReturnType();

            if (t == null)
            {
                throw new Exception("return type should have been generated");
            }

            // The run flow is found by its behavior type among this folder's registrations, and
            // only the first match is used. When none exists, a hidden registration with a new
            // GUID is created and saved with an empty flow first.
            ElementRegistration reg = Folder.GetEntitiesInFolder<ElementRegistration>(this.EntityId).FirstOrDefault(er => er.BehaviorType == typeof(RunFlowSetFlowBehavior).FullName);
            Flow f = null;
            if(reg == null)
            {
                f = new Flow();
                f.SetFlowBehaviorType(typeof(RunFlowSetFlowBehavior));
                reg = new ElementRegistration();
                reg.ElementAttribute = new ElementType[] { ElementType.Flow };
                reg.EntityFolderID = EntityId;
                reg.ComponentRegistrationId = Guid.NewGuid().ToString();
                reg.EntityName = "Run " + this.GetEntity().EntityName;
                reg.Hidden = true;
                ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), reg, WritableHelper.Write(f));
            }
            if (f == null)
            {
                // For an existing registration, the stored flow is loaded so it can be rebuilt in
                // place.
                f = FlowEngine.LoadFlowByID(reg.ComponentRegistrationId,true,true);
            }
            // Inputs are copied into new descriptions, so the run flow does not share description
            // instances with this folder's FlowInputs; null inputs give an empty input list.
            f.Input = (FlowInputs ?? new FlowInputDataDescription[0])
                .Select(fi => new FlowInputDataDescription(fi.Name, fi.IsList, fi.CanBeNull, fi.Type)).ToArray();

            // Parameterized rule sets get one extra non-list, non-null string input named
            // RuleFlowSetId, appended after the copied inputs.
            if(FlowSetType == FlowSetTemplateType.Parameterized)
                f.Input = f.Input.Concat(new FlowInputDataDescription[] {
                    new FlowInputDataDescription("RuleFlowSetId", false, false,new DecisionsNativeType(typeof(String)))
                }).ToArray();

            // Existing steps are cleared so every save rebuilds the same three-step layout: start,
            // the run step pointing at this template by TemplateId, and end.
            foreach (FlowStep step in f.Steps)
                f.RemoveStep(step);

            FlowStep start = new FlowStep(new TorveNor.Design.Flow.StepImplementations.StartStep()) { Y = 100, X = 100 };
            RunRuleSetStep step1Impl = new RunRuleSetStep();
            step1Impl.TemplateId = this.EntityId;
            step1Impl.AutoMapData = true;
            FlowStep run = new FlowStep(step1Impl) { Name = "Run Rule Set", Y = 100, X = 200 };
            FlowStep done = new FlowStep(new TorveNor.Design.Flow.StepImplementations.EndStep()) { Y = 100, X = 400 };

            f.AddStep(start);
            f.AddStep(run);
            f.AddStep(done);
            
            // Run mode and the skipped-item message flag are fixed as constants on the run step,
            // so the generated flow reflects the settings at save time and needs another save
            // after they change.
            run.InputMapping = new TorveNor.Design.Flow.Mapping.IInputMapping[]
            {
                new TorveNor.Design.Flow.Mapping.InputImpl.ConstantInputMapping()
                {
                    InputDataName = "Flow and Rule Set Run Mode",
                    Value = this.FlowSetRunMode,
                },
                new TorveNor.Design.Flow.Mapping.InputImpl.ConstantInputMapping()
                {
                    InputDataName = "Show Messages for Skipped Rules and Flows",
                    Value = this.ShowExpiredAndDisabledMessages,
                }
            };

            // The start step's done outcome leads to the run step, and the run step's Done outcome
            // leads to the end step.
            f.AddStepConnection(start, "done", 1, run, 3);
            f.AddStepConnection(run, "Done", 1, done, 3);

            // Scoring usage adds a decimal Score output ahead of the result list. Every usage
            // outputs FlowRuleSetResult as an array of the wrapper type from GetReturnType.
            if (UsageType == FlowSetTemplateUsage.Scoring)
            {
                ((done.WrappedStep as TorveNor.Design.Flow.StepImplementations.EndStep)).InputDataDefinitions = new EndStepDataDescription[]{
                    new EndStepDataDescription
                    {
                        Name = "Score",
                        Type = new DecisionsNativeType(typeof(decimal)),
                        FlowDataName = "Score"
                    },
                    new EndStepDataDescription()
                    {
                        Name = "FlowRuleSetResult",
                        Type = new DecisionsNativeType(GetReturnType()),
                        IsArray = true,
                        FlowDataName = "FlowRuleSetResult"
                    },
                };
            }
            else
            {
                (done.WrappedStep as TorveNor.Design.Flow.StepImplementations.EndStep).InputDataDefinitions = new EndStepDataDescription[]{
                    new EndStepDataDescription()
                    {
                        Name = "FlowRuleSetResult",
                        Type = new DecisionsNativeType(GetReturnType()),
                        IsArray = true,
                        FlowDataName = "FlowRuleSetResult"
                    },
                };
            }

            // API settings are copied onto the flow so the hidden run flow carries the current
            // REST and service options.
            f.AllowREST = this.AllowREST;
            f.GenerateService = this.GenerateService;
            f.GeneratedServiceName = this.GeneratedServiceName;
            f.GeneratedServiceMethodName = this.GeneratedServiceMethodName;

            // A loaded registration with no element attribute gets the Flow attribute back before
            // it is saved.
            if (reg.ElementAttribute == null || reg.ElementAttribute.Length == 0)
                reg.ElementAttribute = new ElementType[] { ElementType.Flow };
            // Registration input and outcome data are refreshed from the rebuilt flow, and then
            // the registration and flow are saved together.
            reg.InputData = f.InputData;
            reg.OutcomeData = f.OutcomeScenarios;
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), reg, WritableHelper.Write(f));

            // The custom scoring flow is skipped while an import session is running.
            if (!ObjectsImporter.IsInImportSession && UsageType == FlowSetTemplateUsage.Scoring && ScoringStrategy == FlowSetTemplateScoringStrategy.Custom)
            {
                this.EnsureCustomScoring();
            }
            if (this.ResultDetailStorage != RunResultDetails.None)
            {
                // The results subfolder has the fixed id EntityId plus .results_folder, so the
                // existence check limits creation to the first save that needs it.
                if (!orm.Exists(typeof(Folder), this.EntityId + ".results_folder", false, false))
                    FolderService.Instance.CreateSubFolder(new SystemUserContext(), this.EntityId + ".results_folder", "Rule Set Results", typeof(RuleSetResultsFolder).FullName, this.EntityId);
            }
            if (this.interceptorRules && this.interceptedFlow)
            {
                // The interceptor flow has the fixed id EntityId plus .interceptor_flow, so it is
                // created once, and later saves leave its content alone. Unlike the other
                // generated items, it is visible and is saved under the current user's context.
                if(!orm.Exists(typeof(ElementRegistration), this.EntityId + ".interceptor_flow", false, false))
                {
                    string name="[Intercepted Flow]";
                    Flow interceptorFlow = new Flow(name);
                    interceptorFlow.SetFlowBehaviorType(typeof(InterceptedRuleSetFlow));
                    interceptorFlow.AddStep(new FlowStep(new TorveNor.Design.Flow.StepImplementations.StartStep()) { X = 100, Y = 100 });
                    interceptorFlow.AddStep(new FlowStep(new TorveNor.Design.Flow.StepImplementations.EndStep()) { X = 300, Y = 300 });
                    
                    ElementRegistration interceptorFlowRegistration = new ElementRegistration();
                    interceptorFlowRegistration.EntityFolderID = this.EntityId;
                    interceptorFlowRegistration.Name = name;
                    interceptorFlowRegistration.ComponentRegistrationId = this.EntityId+".interceptor_flow";
                    interceptorFlowRegistration.ElementAttribute = new ElementType[] { ElementType.Flow };
                    interceptorFlowRegistration.Hidden = false;
                    ConfigurationStorageService.Instance.SaveWithConfigurationData(UserContextHolder.GetCurrent(), interceptorFlowRegistration, WritableHelper.Write(interceptorFlow));
                }
            }
        }

        // On first use, creates the custom scoring flow with a start step and an end step that
        // returns a decimal Score. On every call, it resets the flow inputs to the rule set inputs
        // plus a ScoringResults list of the wrapper type and saves again. Unlike the run flow,
        // steps of an existing scoring flow are kept.
        void EnsureCustomScoring()
        {
            Flow f = null;
            ElementRegistration reg = Folder.GetEntitiesInFolder<ElementRegistration>(this.EntityId).FirstOrDefault(er => er.BehaviorType == typeof(ComputeScoringFlowBehavior).FullName);
            if (reg == null)
            {
                f = new Flow();
                f.SetFlowBehaviorType(typeof(ComputeScoringFlowBehavior));
                reg = new ElementRegistration();
                reg.ElementAttribute = new ElementType[] { ElementType.Flow };
                reg.EntityFolderID = EntityId;
                reg.ComponentRegistrationId = Guid.NewGuid().ToString();
                reg.EntityName = "Compute Scoring " + this.GetEntity().EntityName;

                foreach (FlowStep step in f.Steps)
                    f.RemoveStep(step);

                FlowStep start = new FlowStep(new TorveNor.Design.Flow.StepImplementations.StartStep()) { X = 100, Y = 100 };
                FlowStep done = new FlowStep(new TorveNor.Design.Flow.StepImplementations.EndStep()) { X = 100, Y = 400 };

                ((done.WrappedStep as TorveNor.Design.Flow.StepImplementations.EndStep)).InputDataDefinitions = new EndStepDataDescription[]{
                    new EndStepDataDescription
                    {
                        Name = "Score",
                        Type = new DecisionsNativeType(typeof(decimal)),
                    },
                };

                f.AddStep(start);
                f.AddStep(done);

                reg.InputData = f.InputData;
                reg.OutcomeData = f.OutcomeScenarios;
                ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), reg, WritableHelper.Write(f));
            }
            if (f == null)
            {
                f = FlowEngine.LoadFlowByID(reg.ComponentRegistrationId, true, true);
            }
            f.Input = (FlowInputs ?? new FlowInputDataDescription[0])
                .Select(fi => new FlowInputDataDescription(fi.Name, fi.IsList, fi.CanBeNull, fi.Type)).Concat(new FlowInputDataDescription[] {
                    new FlowInputDataDescription("ScoringResults", true, false, new DecisionsNativeType(GetReturnType()))
                }).ToArray();

            reg.InputData = f.InputData;
            reg.OutcomeData = f.OutcomeScenarios;
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), reg, WritableHelper.Write(f));
        }
        // Acts only for DataReturn usage with a resolvable output type. It writes C# source for a
        // wrapper class named after that type into the FlowSetCode code bucket, then registers the
        // class as a native type so GetReturnTypeInternal can find it. Example: output type
        // Sales.Order yields OrderRunResult deriving from BaseFlowSetRunResult<Sales.Order>,
        // stored as OrderRunResult.cs.
        void CreateReturnType()
        {

            if (UsageType == FlowSetTemplateUsage.DataReturn && TypeUtilities.FindTypeByFullName(this.RuleOutputType.GetTypeName(), true) != null)
            {
                AbstractDataType dt = DataStructureService.GetDataStructureByName(this.RuleOutputType.GetTypeName());
                Type t = TypeUtilities.FindTypeByFullName(this.RuleOutputType.GetTypeName(), true);

                string code = @"
                    using System;
                    using Decisions.FlowSets;
                    using System.Runtime.Serialization;
                    using TorveNor.Design.ConfigurationStorage.Attributes;

                    namespace Decisions.FlowSets.Results
                    {
                        [Writable]
                        [DataContract]
                        public class " + t.Name + @"RunResult: BaseFlowSetRunResult<" + t.FullName + @">
                        {
                        }
                    }
                ";
                // dt can be null, and the code file then carries null data-type names.
                CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(), "FlowSetCode", new CodeFileData[]
                {
                    new CodeFileData(t.Name+"RunResult.cs", Encoding.UTF8.GetBytes(code), dt?.GetType().FullName, dt?.DataTypeFullName)
                }, new AbstractAssemblyReference[0]);
                TypeUtilities.RegisterNativeType("Decisions.FlowSets.Results."+t.Name+"RunResult",false);
            }
        }
        // Static cache from output type to wrapper type full name, shared by all instances and
        // threads. It spares later calls the scan over all AbstractFlowSetReturn types.
        private static ConcurrentDictionary<Type,string> mapToOutputTypeNames = new ConcurrentDictionary<Type, string>();
        // Returns the wrapper class type, not the output type itself. If no wrapper is found, it
        // generates one and looks again, and it returns null if that still finds none.
        public Type GetReturnType()
        {
            var o = GetReturnTypeInternal();
            if (o == null)
            {
                CreateReturnType();
                o = GetReturnTypeInternal();
            }
            return o?.GetType();
        }
        AbstractFlowSetReturn GetReturnTypeInternal()
        {
            // An output type name that cannot be resolved throws instead of returning null.
            Type t = TypeUtilities.FindTypeByFullName(this.RuleOutputType.GetTypeName(), true);

            if(t == null)
            {
                throw new Exception("could not find type "+this.RuleOutputType.GetTypeName());
            }

            string outputTypeFullName;

            // A cached name is used only while it still resolves. Otherwise the full scan runs and
            // overwrites the entry.
            if (mapToOutputTypeNames.TryGetValue(t, out outputTypeFullName))
            {
                Type output = TypeUtilities.FindTypeByFullName(outputTypeFullName, true);
                if (output != null)
                    return Activator.CreateInstance(output) as AbstractFlowSetReturn;
            }

            AbstractFlowSetReturn tmp = null;
            // Instantiates each public subclass and compares its GetReturnType with the output
            // type; the first match wins.
            Type[] types = TypeUtilities.FindAllPublicTypes(typeof(AbstractFlowSetReturn));
            foreach (Type ty in types)
            {
                tmp = Activator.CreateInstance(ty) as AbstractFlowSetReturn;
                if (tmp != null)
                {
                    if (t == tmp.GetReturnType())
                    {
                        break;
                    }
                    // Reset after each mismatch, so a null tmp after the loop means no type
                    // matched.
                    tmp = null;
                }
            }

            if (tmp == null)
                return null;

            mapToOutputTypeNames[t] = tmp.GetType().FullName;

            return tmp;
        }
        // Static ORM accessors shared by the lookup helpers below.
        static TorveNor.Data.ORMapper.ORM<Folder> folderORM = new TorveNor.Data.ORMapper.ORM<Folder>();
        static TorveNor.Data.ORMapper.ORM<ElementRegistration> registrationORM = new TorveNor.Data.ORMapper.ORM<ElementRegistration>();

        public static string GetUnitTestFolderForFlow(Flow f)
        {
            ElementRegistration reg = registrationORM.Fetch(f.Id, false, false);
            return GetUnitTestFolderForReg(f.InputData, reg);
        }

        public static string GetUnitTestFolderForRule(Rule r)
        {
            ElementRegistration reg = registrationORM.Fetch(r.Id, false, false);
            return GetUnitTestFolderForReg(r.InputData, reg);
        }

        // Matrix rules are looked up by MatrixRuleId, while flows and plain rules use Id.
        public static string GetUnitTestFolderForRule(MatrixRule r)
        {
            ElementRegistration reg = registrationORM.Fetch(r.MatrixRuleId, false, false);
            return GetUnitTestFolderForReg(r.InputData, reg);
        }

        // Checks the given folder first, then walks up through its parents until one carries this
        // extension data. Returns null once the top is passed without a match.
        public static FlowSetTemplateFolderData GetDataForFolder(Folder folder)
        {
            FlowSetTemplateFolderData ret = folder.ExtensionData != null ? folder.ExtensionData as FlowSetTemplateFolderData : null;
            Folder current = folder;
            while (ret == null)
            {
                current = current.GetFolder();
                if (current == null)
                    return null;
                if (current.ExtensionData != null && current.ExtensionData is FlowSetTemplateFolderData)
                {
                    ret = current.GetExtensionData<FlowSetTemplateFolderData>();
                }
            }
            return ret;
        }

        // Unlike GetDataForFolder, the search starts at the parent, so a template folder passed in
        // is never returned itself.
        public static Folder GetFlowSetFolder(Folder folder)
        {
            Folder current = folder;
            while (current != null)
            {
                current = current.GetFolder();
                if (current == null)
                    return null;
                if (current.ExtensionData != null && current.ExtensionData is FlowSetTemplateFolderData)
                {
                    return current;
                }
            }
            return null;
        }

        // Picks where unit tests go. A registration directly in a template folder with at least
        // one input uses its history folder. Anything else uses a subfolder with id FolderID plus
        // -UnitTests, created on the first call; for example, folder id abc gives abc-UnitTests.
        // Returns null when the registration or its folder is missing.
        static string GetUnitTestFolderForReg(DataDescription[] inputs, ElementRegistration reg)
        {
            if (reg == null)
                return null;
            if (reg.EntityFolderID == null)
                return null;
            Folder f = folderORM.Fetch(reg.EntityFolderID, false, false);
            if (f == null)
                return null;

            if (f.GetFolderBehavior() is FlowSetTemplateFolderBehavior)
            {
                if (inputs != null && inputs.Length != 0)
                    return ConfigurationStorageService.Instance.GetHistoryFolder(new SystemUserContext(), reg.ComponentRegistrationId, true);
            }
            Folder unitTests = folderORM.Fetch(f.FolderID + "-UnitTests", false, false);
            if (unitTests == null)
            {
                return FolderService.Instance.CreateSubFolder(new SystemUserContext(), f.FolderID + "-UnitTests", "Unit Tests", typeof(DefaultFolderBehavior).FullName, f.FolderID);
            }
            return f.FolderID + "-UnitTests";
        }

        public static FlowSetTemplateFolderData GetDataForFlow(Flow f)
        {
            ElementRegistration reg = registrationORM.Fetch(f.Id, false, false);
            return GetDataForElementRegistration(reg);
        }

        // The registration's own folder id takes precedence; folderId is only a fallback for
        // registrations without one. A folder with FlowSetFolderBehavior is a subfolder, so the
        // search climbs to the nearest ancestor carrying the template data.
        public static FlowSetTemplateFolderData GetDataForElementRegistration(ElementRegistration reg, string folderId = null)
        {
            if (reg == null)
                return null;
            if (reg.EntityFolderID == null && folderId == null)
                return null;
            Folder f = folderORM.Fetch(reg.EntityFolderID == null ? folderId : reg.EntityFolderID, false, false);
            if (f == null)
                return null;
            if (f.GetFolderBehavior() is FlowSetFolderBehavior)
            {
                f = GetFlowSetFolder(f);
            }
            return f.ExtensionData != null ? f.ExtensionData as FlowSetTemplateFolderData : null;
        }

        public static FlowSetTemplateFolderData GetDataForRule(Rule rule)
        {
            // The rule's FolderId serves as the fallback when its registration has no folder id.
            ElementRegistration reg = registrationORM.Fetch(rule.Id, false, false);
            return GetDataForElementRegistration(reg, rule.FolderId);
        }

        public static FlowSetTemplateFolderData GetDataForRule(MatrixRule rule)
        {
            ElementRegistration reg = registrationORM.Fetch(rule.MatrixRuleId, false, false);
            return GetDataForElementRegistration(reg, rule.FolderId);
        }

        // Routes the serializer's write callback to the same handler as BeforeSave, so both
        // persistence paths pack inputData and _ruleOutputType the same way.
        public void BeforeWrite()
        {
            BeforeWriteHandler();
        }

        // Routes the serializer's read callback to the same handler as AfterRead, so flowInputs
        // and t are restored after either kind of load.
        public void ReadComplete()
        {
            AfterReadHandler();
        }
    }
}
