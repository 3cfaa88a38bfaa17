namespace Decisions.TaskTracking.Service {
    using System.ServiceModel;
    using System.ComponentModel;
    using TorveNor.Utilities.ServiceLocation;
    
    
    /// <summary>
    /// There are no comments for StateAssignments in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StateAssignments", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service")]
    public partial class StateAssignments {
        
        private string AssignmentNameField;
        
        private string StateNameField;
        
        /// <summary>
        /// There are no comments for AssignmentName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentName {
            get {
                return this.AssignmentNameField;
            }
            set {
                this.AssignmentNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for StateName in the schema.
        /// </summary>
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
    using System.ServiceModel;
    using System.ComponentModel;
    using TorveNor.Utilities.ServiceLocation;
    
    
    /// <summary>
    /// There are no comments for TaskTypeData in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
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
        
        /// <summary>
        /// There are no comments for AddActionCategory in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddActionCategory {
            get {
                return this.AddActionCategoryField;
            }
            set {
                this.AddActionCategoryField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for AddStateAssignments in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddStateAssignments {
            get {
                return this.AddStateAssignmentsField;
            }
            set {
                this.AddStateAssignmentsField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for CreateAssignmentRoles in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateAssignmentRoles {
            get {
                return this.CreateAssignmentRolesField;
            }
            set {
                this.CreateAssignmentRolesField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for CreateServiceCatalogItem in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateServiceCatalogItem {
            get {
                return this.CreateServiceCatalogItemField;
            }
            set {
                this.CreateServiceCatalogItemField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for CreateTaskFlow in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateTaskFlow {
            get {
                return this.CreateTaskFlowField;
            }
            set {
                this.CreateTaskFlowField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultTaskFolder in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultTaskFolder {
            get {
                return this.DefaultTaskFolderField;
            }
            set {
                this.DefaultTaskFolderField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Description in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for EntityId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityId")]
        public string EntityId1 {
            get {
                return this.EntityId1Field;
            }
            set {
                this.EntityId1Field = value;
            }
        }
        
        /// <summary>
        /// There are no comments for EntityTypeName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityTypeName")]
        public string EntityTypeName1 {
            get {
                return this.EntityTypeName1Field;
            }
            set {
                this.EntityTypeName1Field = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ExtensionId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ExtensionId")]
        public string ExtensionId1 {
            get {
                return this.ExtensionId1Field;
            }
            set {
                this.ExtensionId1Field = value;
            }
        }
        
        /// <summary>
        /// There are no comments for FinalState in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinalState {
            get {
                return this.FinalStateField;
            }
            set {
                this.FinalStateField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for HasAction in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasAction {
            get {
                return this.HasActionField;
            }
            set {
                this.HasActionField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IncludeFullAddAction in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeFullAddAction {
            get {
                return this.IncludeFullAddActionField;
            }
            set {
                this.IncludeFullAddActionField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IncludeMultipleAddAction in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeMultipleAddAction {
            get {
                return this.IncludeMultipleAddActionField;
            }
            set {
                this.IncludeMultipleAddActionField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IncludeQuickAddAction in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeQuickAddAction {
            get {
                return this.IncludeQuickAddActionField;
            }
            set {
                this.IncludeQuickAddActionField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsEdit in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEdit {
            get {
                return this.IsEditField;
            }
            set {
                this.IsEditField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for MultipleAddActionName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MultipleAddActionName {
            get {
                return this.MultipleAddActionNameField;
            }
            set {
                this.MultipleAddActionNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PageID in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PageID {
            get {
                return this.PageIDField;
            }
            set {
                this.PageIDField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PropertyGridAddActionName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyGridAddActionName {
            get {
                return this.PropertyGridAddActionNameField;
            }
            set {
                this.PropertyGridAddActionNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for QuickAddActionName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickAddActionName {
            get {
                return this.QuickAddActionNameField;
            }
            set {
                this.QuickAddActionNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ServiceCatalogItemCategory in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceCatalogItemCategory {
            get {
                return this.ServiceCatalogItemCategoryField;
            }
            set {
                this.ServiceCatalogItemCategoryField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for States in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] States {
            get {
                return this.StatesField;
            }
            set {
                this.StatesField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskIDLength in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskIDLength {
            get {
                return this.TaskIDLengthField;
            }
            set {
                this.TaskIDLengthField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskPaddingCharacter in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskPaddingCharacter {
            get {
                return this.TaskPaddingCharacterField;
            }
            set {
                this.TaskPaddingCharacterField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskPrefix in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskPrefix {
            get {
                return this.TaskPrefixField;
            }
            set {
                this.TaskPrefixField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for UseFinalStateFromList in the schema.
        /// </summary>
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
    
    /// <summary>
    /// There are no comments for TaskEffort in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskEffort", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class TaskEffort : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private System.Nullable<System.DateTime> EndTimeField;
        
        private System.Nullable<System.DateTime> StartTimeField;
        
        private int TimeTakenInMinsField;
        
        /// <summary>
        /// There are no comments for EndTime in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for StartTime in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TimeTakenInMins in the schema.
        /// </summary>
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
    
    /// <summary>
    /// There are no comments for TaskContact in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskContact", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class TaskContact : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string AccountIdField;
        
        private string EmailAddressField;
        
        private string FirstNameField;
        
        private bool IsPrimaryField;
        
        private string LastNameField;
        
        private string PhoneField;
        
        private string SecondPhoneField;
        
        private string TaskContactIdField;
        
        /// <summary>
        /// There are no comments for AccountId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountId {
            get {
                return this.AccountIdField;
            }
            set {
                this.AccountIdField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for EmailAddress in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for FirstName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsPrimary in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrimary {
            get {
                return this.IsPrimaryField;
            }
            set {
                this.IsPrimaryField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for LastName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Phone in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for SecondPhone in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondPhone {
            get {
                return this.SecondPhoneField;
            }
            set {
                this.SecondPhoneField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskContactId in the schema.
        /// </summary>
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
    
    /// <summary>
    /// There are no comments for TaskState in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskState", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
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
        
        /// <summary>
        /// There are no comments for BackgroundColor in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                this.BackgroundColorField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultActionForAdd in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForAdd {
            get {
                return this.DefaultActionForAddField;
            }
            set {
                this.DefaultActionForAddField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultActionForAdmin in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForAdmin {
            get {
                return this.DefaultActionForAdminField;
            }
            set {
                this.DefaultActionForAdminField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultActionForAssignment in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DefaultActionForAssignment {
            get {
                return this.DefaultActionForAssignmentField;
            }
            set {
                this.DefaultActionForAssignmentField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultActionForDelete in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForDelete {
            get {
                return this.DefaultActionForDeleteField;
            }
            set {
                this.DefaultActionForDeleteField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultActionForEdit in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForEdit {
            get {
                return this.DefaultActionForEditField;
            }
            set {
                this.DefaultActionForEditField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DefaultActionForView in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionForView {
            get {
                return this.DefaultActionForViewField;
            }
            set {
                this.DefaultActionForViewField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DisplayHeight in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayHeight {
            get {
                return this.DisplayHeightField;
            }
            set {
                this.DisplayHeightField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DisplayWidth in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayWidth {
            get {
                return this.DisplayWidthField;
            }
            set {
                this.DisplayWidthField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DisplayX in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayX {
            get {
                return this.DisplayXField;
            }
            set {
                this.DisplayXField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for DisplayY in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayY {
            get {
                return this.DisplayYField;
            }
            set {
                this.DisplayYField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ForegroundColor in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForegroundColor {
            get {
                return this.ForegroundColorField;
            }
            set {
                this.ForegroundColorField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsDefaultState in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefaultState {
            get {
                return this.IsDefaultStateField;
            }
            set {
                this.IsDefaultStateField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsFinalState in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFinalState {
            get {
                return this.IsFinalStateField;
            }
            set {
                this.IsFinalStateField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Order in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PageExclusive in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PageExclusive {
            get {
                return this.PageExclusiveField;
            }
            set {
                this.PageExclusiveField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PageId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PageId {
            get {
                return this.PageIdField;
            }
            set {
                this.PageIdField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskStateId in the schema.
        /// </summary>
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
    
    /// <summary>
    /// There are no comments for OpenChat in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpenChat", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class OpenChat : TorveNor.ServiceLayer.Actions.BaseActionType {
    }
    
    /// <summary>
    /// There are no comments for TaskContacts in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskContacts", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class TaskContacts {
        
        private TorveNor.ServiceLayer.Services.Folder.Folder[] FoldersField;
        
        private bool IsAccountField;
        
        private TaskContact TaskContactField;
        
        /// <summary>
        /// There are no comments for Folders in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.Folder.Folder[] Folders {
            get {
                return this.FoldersField;
            }
            set {
                this.FoldersField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsAccount in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAccount {
            get {
                return this.IsAccountField;
            }
            set {
                this.IsAccountField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskContact in the schema.
        /// </summary>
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
    
    /// <summary>
    /// There are no comments for StateAssignmentItem in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StateAssignmentItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class StateAssignmentItem {
        
        private AssigneeItem[] AssigneesField;
        
        private string AssignmentIDField;
        
        private bool IsCurrentStateField;
        
        private string StateNameField;
        
        private string TaskIDField;
        
        /// <summary>
        /// There are no comments for Assignees in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssigneeItem[] Assignees {
            get {
                return this.AssigneesField;
            }
            set {
                this.AssigneesField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for AssignmentID in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentID {
            get {
                return this.AssignmentIDField;
            }
            set {
                this.AssignmentIDField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsCurrentState in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCurrentState {
            get {
                return this.IsCurrentStateField;
            }
            set {
                this.IsCurrentStateField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for StateName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this.StateNameField;
            }
            set {
                this.StateNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskID in the schema.
        /// </summary>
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
    
    /// <summary>
    /// There are no comments for AssigneeItem in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssigneeItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public partial class AssigneeItem {
        
        private string AssigneeNameField;
        
        private string AssignmentIDField;
        
        private AssignmentItemType ItemTypeField;
        
        private string TaskIDField;
        
        /// <summary>
        /// There are no comments for AssigneeName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssigneeName {
            get {
                return this.AssigneeNameField;
            }
            set {
                this.AssigneeNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for AssignmentID in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentID {
            get {
                return this.AssignmentIDField;
            }
            set {
                this.AssignmentIDField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ItemType in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssignmentItemType ItemType {
            get {
                return this.ItemTypeField;
            }
            set {
                this.ItemTypeField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TaskID in the schema.
        /// </summary>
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
}


namespace Decisions.TaskTracking.Service.Asset {
    using System.ServiceModel;
    using System.ComponentModel;
    using TorveNor.Utilities.ServiceLocation;
    
    
    /// <summary>
    /// There are no comments for DiscoverySettings in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiscoverySettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Asset" +
        "")]
    public partial class DiscoverySettings {
        
        private string EndIPField;
        
        private string PasswordField;
        
        private string StartIPField;
        
        private string UsernameField;
        
        /// <summary>
        /// There are no comments for EndIP in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndIP {
            get {
                return this.EndIPField;
            }
            set {
                this.EndIPField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Password in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for StartIP in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartIP {
            get {
                return this.StartIPField;
            }
            set {
                this.StartIPField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Username in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                this.UsernameField = value;
            }
        }
    }
}


namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    using System.ServiceModel;
    using System.ComponentModel;
    using TorveNor.Utilities.ServiceLocation;
    
    
    /// <summary>
    /// There are no comments for HardwareCatalogItem in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HardwareCatalogItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CM" +
        "DB.Configuration_Items")]
    public partial class HardwareCatalogItem : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string AssetTypeField;
        
        private Decisions.Tasks.Service.CMDB.Contract ContractField;
        
        private Decisions.Tasks.Service.CMDB.Cost CostField;
        
        private string FullTypeNameField;
        
        private string HardwareCatalogItemIDField;
        
        private bool IsPurchasedField;
        
        private Decisions.Tasks.Service.CMDB.Lease LeaseField;
        
        private Decisions.Tasks.Service.CMDB.Manufacturer ManufacturerField;
        
        private string ManufacturerNameField;
        
        private System.Nullable<System.DateTime> PurchasedDateField;
        
        private string SerialNumberField;
        
        private string[] TypeNameField;
        
        /// <summary>
        /// There are no comments for AssetType in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.AssetTypeField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Contract in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Tasks.Service.CMDB.Contract Contract {
            get {
                return this.ContractField;
            }
            set {
                this.ContractField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Cost in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Tasks.Service.CMDB.Cost Cost {
            get {
                return this.CostField;
            }
            set {
                this.CostField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for FullTypeName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullTypeName {
            get {
                return this.FullTypeNameField;
            }
            set {
                this.FullTypeNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for HardwareCatalogItemID in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HardwareCatalogItemID {
            get {
                return this.HardwareCatalogItemIDField;
            }
            set {
                this.HardwareCatalogItemIDField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for IsPurchased in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPurchased {
            get {
                return this.IsPurchasedField;
            }
            set {
                this.IsPurchasedField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Lease in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Tasks.Service.CMDB.Lease Lease {
            get {
                return this.LeaseField;
            }
            set {
                this.LeaseField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Manufacturer in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Tasks.Service.CMDB.Manufacturer Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                this.ManufacturerField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ManufacturerName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerName {
            get {
                return this.ManufacturerNameField;
            }
            set {
                this.ManufacturerNameField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PurchasedDate in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PurchasedDate {
            get {
                return this.PurchasedDateField;
            }
            set {
                this.PurchasedDateField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for SerialNumber in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TypeName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                this.TypeNameField = value;
            }
        }
    }
}
