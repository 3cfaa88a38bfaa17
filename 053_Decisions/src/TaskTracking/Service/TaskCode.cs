namespace Decisions.TaskTracking.Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData))]
    public partial class TaskData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string ClassificationField;

        private string ClassificationLevel1Field;

        private string ClassificationLevel2Field;

        private string ClassificationLevel3Field;

        private string ClassificationLevel4Field;

        private string ClassificationLevel5Field;

        private string ClassificationLevel6Field;

        private string ClassificationLevel7Field;

        private string ClassificationLevel8Field;

        private string ClassificationLevel9Field;

        private System.Nullable<System.DateTime> DateNeededByField;

        private System.Nullable<System.DateTime> EscalateDateField;

        private System.Nullable<System.DateTime> LateDateField;

        private string PriorityField;

        private string ResolutionCodeField;

        private string ResolutionDescriptionField;

        private string SLADefinationField;

        private string SVNRevisionField;

        private string StateChangedByField;

        private System.Nullable<System.DateTime> StateChangedDateField;

        private System.Nullable<System.DateTime> TargetDateField;

        private string TaskNumberField;

        private string TestExecutionIdField;

        private System.Nullable<System.DateTime> WarnDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Classification {
            get {
                return this.ClassificationField;
            }
            set {
                this.ClassificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel1 {
            get {
                return this.ClassificationLevel1Field;
            }
            set {
                this.ClassificationLevel1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel2 {
            get {
                return this.ClassificationLevel2Field;
            }
            set {
                this.ClassificationLevel2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel3 {
            get {
                return this.ClassificationLevel3Field;
            }
            set {
                this.ClassificationLevel3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel4 {
            get {
                return this.ClassificationLevel4Field;
            }
            set {
                this.ClassificationLevel4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel5 {
            get {
                return this.ClassificationLevel5Field;
            }
            set {
                this.ClassificationLevel5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel6 {
            get {
                return this.ClassificationLevel6Field;
            }
            set {
                this.ClassificationLevel6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel7 {
            get {
                return this.ClassificationLevel7Field;
            }
            set {
                this.ClassificationLevel7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel8 {
            get {
                return this.ClassificationLevel8Field;
            }
            set {
                this.ClassificationLevel8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel9 {
            get {
                return this.ClassificationLevel9Field;
            }
            set {
                this.ClassificationLevel9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateNeededBy {
            get {
                return this.DateNeededByField;
            }
            set {
                this.DateNeededByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EscalateDate {
            get {
                return this.EscalateDateField;
            }
            set {
                this.EscalateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LateDate {
            get {
                return this.LateDateField;
            }
            set {
                this.LateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResolutionCode {
            get {
                return this.ResolutionCodeField;
            }
            set {
                this.ResolutionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResolutionDescription {
            get {
                return this.ResolutionDescriptionField;
            }
            set {
                this.ResolutionDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SLADefination {
            get {
                return this.SLADefinationField;
            }
            set {
                this.SLADefinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SVNRevision {
            get {
                return this.SVNRevisionField;
            }
            set {
                this.SVNRevisionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateChangedBy {
            get {
                return this.StateChangedByField;
            }
            set {
                this.StateChangedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StateChangedDate {
            get {
                return this.StateChangedDateField;
            }
            set {
                this.StateChangedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TargetDate {
            get {
                return this.TargetDateField;
            }
            set {
                this.TargetDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskNumber {
            get {
                return this.TaskNumberField;
            }
            set {
                this.TaskNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestExecutionId {
            get {
                return this.TestExecutionIdField;
            }
            set {
                this.TestExecutionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WarnDate {
            get {
                return this.WarnDateField;
            }
            set {
                this.WarnDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StateAssignments", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service")]
    public partial class StateAssignments : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AssignmentNameField;

        private string StateNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentName {
            get {
                return this.AssignmentNameField;
            }
            set {
                this.AssignmentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this.StateNameField;
            }
            set {
                this.StateNameField = value;
            }
        }
    }
}

namespace Decisions.TaskTracking.Service.Task {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class TaskTypeData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string AddActionCategoryField;

        private bool AddStateAssignmentsField;

        private bool CreateAssignmentRolesField;

        private bool CreateServiceCatalogItemField;

        private bool CreateTaskFlowField;

        private string DefaultTaskFolderField;

        private string DescriptionField;

        private string EntityId1Field;

        private string EntityTypeName1Field;

        private string ExtensionId1Field;

        private string FinalStateField;

        private bool HasActionField;

        private bool IncludeFullAddActionField;

        private bool IncludeMultipleAddActionField;

        private bool IncludeQuickAddActionField;

        private bool IsEditField;

        private string MultipleAddActionNameField;

        private string NameField;

        private string PageIDField;

        private string PropertyGridAddActionNameField;

        private string QuickAddActionNameField;

        private string ServiceCatalogItemCategoryField;

        private string[] StatesField;

        private int TaskIDLengthField;

        private string TaskPaddingCharacterField;

        private string TaskPrefixField;

        private bool UseFinalStateFromListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddActionCategory {
            get {
                return this.AddActionCategoryField;
            }
            set {
                this.AddActionCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddStateAssignments {
            get {
                return this.AddStateAssignmentsField;
            }
            set {
                this.AddStateAssignmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateAssignmentRoles {
            get {
                return this.CreateAssignmentRolesField;
            }
            set {
                this.CreateAssignmentRolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateServiceCatalogItem {
            get {
                return this.CreateServiceCatalogItemField;
            }
            set {
                this.CreateServiceCatalogItemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateTaskFlow {
            get {
                return this.CreateTaskFlowField;
            }
            set {
                this.CreateTaskFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultTaskFolder {
            get {
                return this.DefaultTaskFolderField;
            }
            set {
                this.DefaultTaskFolderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityId")]
        public string EntityId1 {
            get {
                return this.EntityId1Field;
            }
            set {
                this.EntityId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityTypeName")]
        public string EntityTypeName1 {
            get {
                return this.EntityTypeName1Field;
            }
            set {
                this.EntityTypeName1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ExtensionId")]
        public string ExtensionId1 {
            get {
                return this.ExtensionId1Field;
            }
            set {
                this.ExtensionId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinalState {
            get {
                return this.FinalStateField;
            }
            set {
                this.FinalStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasAction {
            get {
                return this.HasActionField;
            }
            set {
                this.HasActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeFullAddAction {
            get {
                return this.IncludeFullAddActionField;
            }
            set {
                this.IncludeFullAddActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeMultipleAddAction {
            get {
                return this.IncludeMultipleAddActionField;
            }
            set {
                this.IncludeMultipleAddActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeQuickAddAction {
            get {
                return this.IncludeQuickAddActionField;
            }
            set {
                this.IncludeQuickAddActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEdit {
            get {
                return this.IsEditField;
            }
            set {
                this.IsEditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MultipleAddActionName {
            get {
                return this.MultipleAddActionNameField;
            }
            set {
                this.MultipleAddActionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PageID {
            get {
                return this.PageIDField;
            }
            set {
                this.PageIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyGridAddActionName {
            get {
                return this.PropertyGridAddActionNameField;
            }
            set {
                this.PropertyGridAddActionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickAddActionName {
            get {
                return this.QuickAddActionNameField;
            }
            set {
                this.QuickAddActionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceCatalogItemCategory {
            get {
                return this.ServiceCatalogItemCategoryField;
            }
            set {
                this.ServiceCatalogItemCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] States {
            get {
                return this.StatesField;
            }
            set {
                this.StatesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskIDLength {
            get {
                return this.TaskIDLengthField;
            }
            set {
                this.TaskIDLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskPaddingCharacter {
            get {
                return this.TaskPaddingCharacterField;
            }
            set {
                this.TaskPaddingCharacterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskPrefix {
            get {
                return this.TaskPrefixField;
            }
            set {
                this.TaskPrefixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseFinalStateFromList {
            get {
                return this.UseFinalStateFromListField;
            }
            set {
                this.UseFinalStateFromListField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StateAssignmentItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class StateAssignmentItem : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private AssigneeItem[] AssigneesField;

        private string AssignmentIDField;

        private bool IsCurrentStateField;

        private string StateNameField;

        private string TaskIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssigneeItem[] Assignees {
            get {
                return this.AssigneesField;
            }
            set {
                this.AssigneesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentID {
            get {
                return this.AssignmentIDField;
            }
            set {
                this.AssignmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCurrentState {
            get {
                return this.IsCurrentStateField;
            }
            set {
                this.IsCurrentStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this.StateNameField;
            }
            set {
                this.StateNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskID {
            get {
                return this.TaskIDField;
            }
            set {
                this.TaskIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssigneeItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class AssigneeItem : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AssigneeNameField;

        private string AssignmentIDField;

        private AssignmentItemType ItemTypeField;

        private string TaskIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssigneeName {
            get {
                return this.AssigneeNameField;
            }
            set {
                this.AssigneeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentID {
            get {
                return this.AssignmentIDField;
            }
            set {
                this.AssignmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssignmentItemType ItemType {
            get {
                return this.ItemTypeField;
            }
            set {
                this.ItemTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskID {
            get {
                return this.TaskIDField;
            }
            set {
                this.TaskIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskEffort", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class TaskEffort : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private System.Nullable<System.DateTime> EndTimeField;

        private System.Nullable<System.DateTime> StartTimeField;

        private int TimeTakenInMinsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeTakenInMins {
            get {
                return this.TimeTakenInMinsField;
            }
            set {
                this.TimeTakenInMinsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStatusChangeHistory", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class TaskStatusChangeHistory : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string NewStateField;

        private string OldStateField;

        private System.TimeSpan TimeElapsedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewState {
            get {
                return this.NewStateField;
            }
            set {
                this.NewStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldState {
            get {
                return this.OldStateField;
            }
            set {
                this.OldStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan TimeElapsed {
            get {
                return this.TimeElapsedField;
            }
            set {
                this.TimeElapsedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskContact", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class TaskContact : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string AccountIdField;

        private string EmailAddressField;

        private string FirstNameField;

        private bool IsPrimaryField;

        private string LastNameField;

        private string PhoneField;

        private string SecondPhoneField;

        private string TaskContactIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountId {
            get {
                return this.AccountIdField;
            }
            set {
                this.AccountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrimary {
            get {
                return this.IsPrimaryField;
            }
            set {
                this.IsPrimaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondPhone {
            get {
                return this.SecondPhoneField;
            }
            set {
                this.SecondPhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskContactId {
            get {
                return this.TaskContactIdField;
            }
            set {
                this.TaskContactIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskState", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class TaskState : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string BackgroundColorField;

        private bool DefaultActionForAddField;

        private bool DefaultActionForAdminField;

        private string[] DefaultActionForAssignmentField;

        private bool DefaultActionForDeleteField;

        private bool DefaultActionForEditField;

        private bool DefaultActionForViewField;

        private int DisplayHeightField;

        private int DisplayWidthField;

        private int DisplayXField;

        private int DisplayYField;

        private string ForegroundColorField;

        private bool IsDefaultStateField;

        private bool IsFinalStateField;

        private int OrderField;

        private bool PageExclusiveField;

        private string PageIdField;

        private string TaskStateIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                this.BackgroundColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForAdd {
            get {
                return this.DefaultActionForAddField;
            }
            set {
                this.DefaultActionForAddField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForAdmin {
            get {
                return this.DefaultActionForAdminField;
            }
            set {
                this.DefaultActionForAdminField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DefaultActionForAssignment {
            get {
                return this.DefaultActionForAssignmentField;
            }
            set {
                this.DefaultActionForAssignmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForDelete {
            get {
                return this.DefaultActionForDeleteField;
            }
            set {
                this.DefaultActionForDeleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForEdit {
            get {
                return this.DefaultActionForEditField;
            }
            set {
                this.DefaultActionForEditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForView {
            get {
                return this.DefaultActionForViewField;
            }
            set {
                this.DefaultActionForViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayHeight {
            get {
                return this.DisplayHeightField;
            }
            set {
                this.DisplayHeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayWidth {
            get {
                return this.DisplayWidthField;
            }
            set {
                this.DisplayWidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayX {
            get {
                return this.DisplayXField;
            }
            set {
                this.DisplayXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayY {
            get {
                return this.DisplayYField;
            }
            set {
                this.DisplayYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForegroundColor {
            get {
                return this.ForegroundColorField;
            }
            set {
                this.ForegroundColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefaultState {
            get {
                return this.IsDefaultStateField;
            }
            set {
                this.IsDefaultStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFinalState {
            get {
                return this.IsFinalStateField;
            }
            set {
                this.IsFinalStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PageExclusive {
            get {
                return this.PageExclusiveField;
            }
            set {
                this.PageExclusiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PageId {
            get {
                return this.PageIdField;
            }
            set {
                this.PageIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskStateId {
            get {
                return this.TaskStateIdField;
            }
            set {
                this.TaskStateIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskContacts", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task" +
        "")]
    public partial class TaskContacts : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private TorveNor.ServiceLayer.Services.Folder.Folder[] FoldersField;

        private bool IsAccountField;

        private TaskContact TaskContactField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.Folder.Folder[] Folders {
            get {
                return this.FoldersField;
            }
            set {
                this.FoldersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAccount {
            get {
                return this.IsAccountField;
            }
            set {
                this.IsAccountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskContact TaskContact {
            get {
                return this.TaskContactField;
            }
            set {
                this.TaskContactField = value;
            }
        }
    }
}
