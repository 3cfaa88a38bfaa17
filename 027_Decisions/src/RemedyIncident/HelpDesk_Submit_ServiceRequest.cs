namespace Decisions.RemedyIncident {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HelpDesk_Submit_ServiceRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.RemedyIncident")]
    public class HelpDesk_Submit_ServiceRequest : object {
        
        private string ActionField;
        
        private string Assigned_GroupField;
        
        private string Assigned_Group_Shift_NameField;
        
        private string Assigned_Support_CompanyField;
        
        private string Assigned_Support_OrganizationField;
        
        private string AssigneeField;
        
        private string CI_NameField;
        
        private string Categorization_Tier_1Field;
        
        private string Categorization_Tier_2Field;
        
        private string Categorization_Tier_3Field;
        
        private string Closure_ManufacturerField;
        
        private string Closure_Product_Category_Tier1Field;
        
        private string Closure_Product_Category_Tier2Field;
        
        private string Closure_Product_Category_Tier3Field;
        
        private string Closure_Product_Model_VersionField;
        
        private string Closure_Product_NameField;
        
        private Decisions.Remedy.IncidentManagement.Create.Create_RequestType Create_RequestField;
        
        private string DepartmentField;
        
        private string Direct_Contact_First_NameField;
        
        private string Direct_Contact_Last_NameField;
        
        private string Direct_Contact_Middle_InitialField;
        
        private string First_NameField;
        
        private string HPD_CIField;
        
        private string HPD_CI_FormNameField;
        
        private string HPD_CI_ReconIDField;
        
        private Decisions.Remedy.IncidentManagement.Create.ImpactType ImpactField;
        
        private string Last_NameField;
        
        private string Lookup_KeywordField;
        
        private string ManufacturerField;
        
        private string Middle_InitialField;
        
        private string NotesField;
        
        private string Product_Categorization_Tier_1Field;
        
        private string Product_Categorization_Tier_2Field;
        
        private string Product_Categorization_Tier_3Field;
        
        private string Product_Model_VersionField;
        
        private string Product_NameField;
        
        private Decisions.Remedy.IncidentManagement.Create.Reported_SourceType Reported_SourceField;
        
        private string ResolutionField;
        
        private string Resolution_Category_Tier_1Field;
        
        private string Resolution_Category_Tier_2Field;
        
        private string Resolution_Category_Tier_3Field;
        
        private string ServiceCIField;
        
        private string ServiceCI_ReconIDField;
        
        private Decisions.Remedy.IncidentManagement.Create.Service_TypeType Service_TypeField;
        
        private Decisions.Remedy.IncidentManagement.Create.StatusType StatusField;
        
        private Decisions.Remedy.IncidentManagement.Create.Status_ReasonType Status_ReasonField;
        
        private string SummaryField;
        
        private string TemplateIDField;
        
        private Decisions.Remedy.IncidentManagement.Create.UrgencyType UrgencyField;
        
        private byte[] WorkInfoAttachment1DataField;
        
        private string WorkInfoAttachment1NameField;
        
        private int WorkInfoAttachment1OrigSizeField;
        
        private System.DateTime Work_Info_DateField;
        
        private Decisions.Remedy.IncidentManagement.Create.Create_RequestType Work_Info_LockedField;
        
        private string Work_Info_NotesField;
        
        private Decisions.Remedy.IncidentManagement.Create.Work_Info_SourceType Work_Info_SourceField;
        
        private string Work_Info_SummaryField;
        
        private Decisions.Remedy.IncidentManagement.Create.Work_Info_TypeType Work_Info_TypeField;
        
        private Decisions.Remedy.IncidentManagement.Create.Work_Info_View_AccessType Work_Info_View_AccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Assigned_Group {
            get {
                return this.Assigned_GroupField;
            }
            set {
                this.Assigned_GroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Assigned_Group_Shift_Name {
            get {
                return this.Assigned_Group_Shift_NameField;
            }
            set {
                this.Assigned_Group_Shift_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Assigned_Support_Company {
            get {
                return this.Assigned_Support_CompanyField;
            }
            set {
                this.Assigned_Support_CompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Assigned_Support_Organization {
            get {
                return this.Assigned_Support_OrganizationField;
            }
            set {
                this.Assigned_Support_OrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Assignee {
            get {
                return this.AssigneeField;
            }
            set {
                this.AssigneeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CI_Name {
            get {
                return this.CI_NameField;
            }
            set {
                this.CI_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Categorization_Tier_1 {
            get {
                return this.Categorization_Tier_1Field;
            }
            set {
                this.Categorization_Tier_1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Categorization_Tier_2 {
            get {
                return this.Categorization_Tier_2Field;
            }
            set {
                this.Categorization_Tier_2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Categorization_Tier_3 {
            get {
                return this.Categorization_Tier_3Field;
            }
            set {
                this.Categorization_Tier_3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Closure_Manufacturer {
            get {
                return this.Closure_ManufacturerField;
            }
            set {
                this.Closure_ManufacturerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Closure_Product_Category_Tier1 {
            get {
                return this.Closure_Product_Category_Tier1Field;
            }
            set {
                this.Closure_Product_Category_Tier1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Closure_Product_Category_Tier2 {
            get {
                return this.Closure_Product_Category_Tier2Field;
            }
            set {
                this.Closure_Product_Category_Tier2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Closure_Product_Category_Tier3 {
            get {
                return this.Closure_Product_Category_Tier3Field;
            }
            set {
                this.Closure_Product_Category_Tier3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Closure_Product_Model_Version {
            get {
                return this.Closure_Product_Model_VersionField;
            }
            set {
                this.Closure_Product_Model_VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Closure_Product_Name {
            get {
                return this.Closure_Product_NameField;
            }
            set {
                this.Closure_Product_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Create_RequestType Create_Request {
            get {
                return this.Create_RequestField;
            }
            set {
                this.Create_RequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Department {
            get {
                return this.DepartmentField;
            }
            set {
                this.DepartmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direct_Contact_First_Name {
            get {
                return this.Direct_Contact_First_NameField;
            }
            set {
                this.Direct_Contact_First_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direct_Contact_Last_Name {
            get {
                return this.Direct_Contact_Last_NameField;
            }
            set {
                this.Direct_Contact_Last_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direct_Contact_Middle_Initial {
            get {
                return this.Direct_Contact_Middle_InitialField;
            }
            set {
                this.Direct_Contact_Middle_InitialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string First_Name {
            get {
                return this.First_NameField;
            }
            set {
                this.First_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HPD_CI {
            get {
                return this.HPD_CIField;
            }
            set {
                this.HPD_CIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HPD_CI_FormName {
            get {
                return this.HPD_CI_FormNameField;
            }
            set {
                this.HPD_CI_FormNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HPD_CI_ReconID {
            get {
                return this.HPD_CI_ReconIDField;
            }
            set {
                this.HPD_CI_ReconIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.ImpactType Impact {
            get {
                return this.ImpactField;
            }
            set {
                this.ImpactField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Name {
            get {
                return this.Last_NameField;
            }
            set {
                this.Last_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lookup_Keyword {
            get {
                return this.Lookup_KeywordField;
            }
            set {
                this.Lookup_KeywordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                this.ManufacturerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Middle_Initial {
            get {
                return this.Middle_InitialField;
            }
            set {
                this.Middle_InitialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                this.NotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Product_Categorization_Tier_1 {
            get {
                return this.Product_Categorization_Tier_1Field;
            }
            set {
                this.Product_Categorization_Tier_1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Product_Categorization_Tier_2 {
            get {
                return this.Product_Categorization_Tier_2Field;
            }
            set {
                this.Product_Categorization_Tier_2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Product_Categorization_Tier_3 {
            get {
                return this.Product_Categorization_Tier_3Field;
            }
            set {
                this.Product_Categorization_Tier_3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Product_Model_Version {
            get {
                return this.Product_Model_VersionField;
            }
            set {
                this.Product_Model_VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Product_Name {
            get {
                return this.Product_NameField;
            }
            set {
                this.Product_NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Reported_SourceType Reported_Source {
            get {
                return this.Reported_SourceField;
            }
            set {
                this.Reported_SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resolution {
            get {
                return this.ResolutionField;
            }
            set {
                this.ResolutionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resolution_Category_Tier_1 {
            get {
                return this.Resolution_Category_Tier_1Field;
            }
            set {
                this.Resolution_Category_Tier_1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resolution_Category_Tier_2 {
            get {
                return this.Resolution_Category_Tier_2Field;
            }
            set {
                this.Resolution_Category_Tier_2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resolution_Category_Tier_3 {
            get {
                return this.Resolution_Category_Tier_3Field;
            }
            set {
                this.Resolution_Category_Tier_3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceCI {
            get {
                return this.ServiceCIField;
            }
            set {
                this.ServiceCIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceCI_ReconID {
            get {
                return this.ServiceCI_ReconIDField;
            }
            set {
                this.ServiceCI_ReconIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Service_TypeType Service_Type {
            get {
                return this.Service_TypeField;
            }
            set {
                this.Service_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Status_ReasonType Status_Reason {
            get {
                return this.Status_ReasonField;
            }
            set {
                this.Status_ReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                this.SummaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TemplateID {
            get {
                return this.TemplateIDField;
            }
            set {
                this.TemplateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.UrgencyType Urgency {
            get {
                return this.UrgencyField;
            }
            set {
                this.UrgencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] WorkInfoAttachment1Data {
            get {
                return this.WorkInfoAttachment1DataField;
            }
            set {
                this.WorkInfoAttachment1DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkInfoAttachment1Name {
            get {
                return this.WorkInfoAttachment1NameField;
            }
            set {
                this.WorkInfoAttachment1NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkInfoAttachment1OrigSize {
            get {
                return this.WorkInfoAttachment1OrigSizeField;
            }
            set {
                this.WorkInfoAttachment1OrigSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Work_Info_Date {
            get {
                return this.Work_Info_DateField;
            }
            set {
                this.Work_Info_DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Create_RequestType Work_Info_Locked {
            get {
                return this.Work_Info_LockedField;
            }
            set {
                this.Work_Info_LockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Work_Info_Notes {
            get {
                return this.Work_Info_NotesField;
            }
            set {
                this.Work_Info_NotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Work_Info_SourceType Work_Info_Source {
            get {
                return this.Work_Info_SourceField;
            }
            set {
                this.Work_Info_SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Work_Info_Summary {
            get {
                return this.Work_Info_SummaryField;
            }
            set {
                this.Work_Info_SummaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Work_Info_TypeType Work_Info_Type {
            get {
                return this.Work_Info_TypeField;
            }
            set {
                this.Work_Info_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Create.Work_Info_View_AccessType Work_Info_View_Access {
            get {
                return this.Work_Info_View_AccessField;
            }
            set {
                this.Work_Info_View_AccessField = value;
            }
        }
    }
}
