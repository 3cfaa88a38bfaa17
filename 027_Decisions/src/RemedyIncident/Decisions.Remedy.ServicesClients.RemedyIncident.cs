namespace Decisions.RemedyIncident {
    [System.Runtime.Serialization.DataContractAttribute(Name="GetListOutputMapGetListValues", Namespace="http://schemas.datacontract.org/2004/07/Decisions.RemedyIncident")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GetListOutputMapGetListValues {
        private string Assigned_GroupField;

        private string Assigned_Group_Shift_NameField;

        private string Assigned_Support_CompanyField;

        private string Assigned_Support_OrganizationField;

        private string AssigneeField;

        private string Categorization_Tier_1Field;

        private string Categorization_Tier_2Field;

        private string Categorization_Tier_3Field;

        private string CityField;

        private string Closure_ManufacturerField;

        private string Closure_Product_Category_Tier1Field;

        private string Closure_Product_Category_Tier2Field;

        private string Closure_Product_Category_Tier3Field;

        private string Closure_Product_Model_VersionField;

        private string Closure_Product_NameField;

        private string CompanyField;

        private string Contact_CompanyField;

        private Decisions.Remedy.IncidentManagement.Contact_SensitivityType Contact_SensitivityField;

        private string CountryField;

        private string DepartmentField;

        private string First_NameField;

        private string HPD_CIField;

        private string HPD_CI_FormNameField;

        private string HPD_CI_ReconIDField;

        private Decisions.Remedy.IncidentManagement.ImpactType ImpactField;

        private string Incident_NumberField;

        private string Internet_EmailField;

        private string Last_NameField;

        private string ManufacturerField;

        private string Middle_InitialField;

        private string NotesField;

        private string OrganizationField;

        private string Phone_NumberField;

        private Decisions.Remedy.IncidentManagement.PriorityType PriorityField;

        private int Priority_WeightField;

        private string Product_Categorization_Tier_1Field;

        private string Product_Categorization_Tier_2Field;

        private string Product_Categorization_Tier_3Field;

        private string Product_Model_VersionField;

        private string Product_NameField;

        private string RegionField;

        private Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_SourceField;

        private string ResolutionField;

        private string Resolution_CategoryField;

        private string Resolution_Category_Tier_2Field;

        private string Resolution_Category_Tier_3Field;

        private string ServiceCIField;

        private string ServiceCI_ReconIDField;

        private Decisions.Remedy.IncidentManagement.Service_TypeType Service_TypeField;

        private string SiteField;

        private string Site_GroupField;

        private Decisions.Remedy.IncidentManagement.StatusType StatusField;

        private Decisions.Remedy.IncidentManagement.Status_ReasonType Status_ReasonField;

        private string SummaryField;

        private Decisions.Remedy.IncidentManagement.UrgencyType UrgencyField;

        private Decisions.Remedy.IncidentManagement.VIPType VIPField;

        private string z1D_CI_FormNameField;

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
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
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
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                this.CompanyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contact_Company {
            get {
                return this.Contact_CompanyField;
            }
            set {
                this.Contact_CompanyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Contact_SensitivityType Contact_Sensitivity {
            get {
                return this.Contact_SensitivityField;
            }
            set {
                this.Contact_SensitivityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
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
        public Decisions.Remedy.IncidentManagement.ImpactType Impact {
            get {
                return this.ImpactField;
            }
            set {
                this.ImpactField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Incident_Number {
            get {
                return this.Incident_NumberField;
            }
            set {
                this.Incident_NumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Internet_Email {
            get {
                return this.Internet_EmailField;
            }
            set {
                this.Internet_EmailField = value;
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
        public string Organization {
            get {
                return this.OrganizationField;
            }
            set {
                this.OrganizationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Number {
            get {
                return this.Phone_NumberField;
            }
            set {
                this.Phone_NumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.PriorityType Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Priority_Weight {
            get {
                return this.Priority_WeightField;
            }
            set {
                this.Priority_WeightField = value;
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
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source {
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
        public string Resolution_Category {
            get {
                return this.Resolution_CategoryField;
            }
            set {
                this.Resolution_CategoryField = value;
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
        public Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type {
            get {
                return this.Service_TypeField;
            }
            set {
                this.Service_TypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Site {
            get {
                return this.SiteField;
            }
            set {
                this.SiteField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Site_Group {
            get {
                return this.Site_GroupField;
            }
            set {
                this.Site_GroupField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason {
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
        public Decisions.Remedy.IncidentManagement.UrgencyType Urgency {
            get {
                return this.UrgencyField;
            }
            set {
                this.UrgencyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.VIPType VIP {
            get {
                return this.VIPField;
            }
            set {
                this.VIPField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string z1D_CI_FormName {
            get {
                return this.z1D_CI_FormNameField;
            }
            set {
                this.z1D_CI_FormNameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HelpDesk_Modify_ServiceRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.RemedyIncident")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class HelpDesk_Modify_ServiceRequest {
        private string ActionField;

        private string Categorization_Tier_1Field;

        private string Categorization_Tier_2Field;

        private string Categorization_Tier_3Field;

        private string Closure_ManufacturerField;

        private string Closure_Product_Category_Tier1Field;

        private string Closure_Product_Category_Tier2Field;

        private string Closure_Product_Category_Tier3Field;

        private string Closure_Product_Model_VersionField;

        private string Closure_Product_NameField;

        private string CompanyField;

        private string HPD_CIField;

        private string HPD_CI_FormNameField;

        private string HPD_CI_ReconIDField;

        private Decisions.Remedy.IncidentManagement.ImpactType ImpactField;

        private string Incident_NumberField;

        private string ManufacturerField;

        private string NotesField;

        private string Product_Categorization_Tier_1Field;

        private string Product_Categorization_Tier_2Field;

        private string Product_Categorization_Tier_3Field;

        private string Product_Model_VersionField;

        private string Product_NameField;

        private Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_SourceField;

        private string ResolutionField;

        private string Resolution_CategoryField;

        private string Resolution_Category_Tier_2Field;

        private string Resolution_Category_Tier_3Field;

        private string Resolution_MethodField;

        private string ServiceCIField;

        private string ServiceCI_ReconIDField;

        private Decisions.Remedy.IncidentManagement.Service_TypeType Service_TypeField;

        private Decisions.Remedy.IncidentManagement.StatusType StatusField;

        private Decisions.Remedy.IncidentManagement.Status_ReasonType Status_ReasonField;

        private string SummaryField;

        private Decisions.Remedy.IncidentManagement.UrgencyType UrgencyField;

        private byte[] WorkInfoAttachment1DataField;

        private string WorkInfoAttachment1NameField;

        private int WorkInfoAttachment1OrigSizeField;

        private System.DateTime Work_Info_DateField;

        private Decisions.Remedy.IncidentManagement.VIPType Work_Info_LockedField;

        private string Work_Info_NotesField;

        private Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_SourceField;

        private string Work_Info_SummaryField;

        private Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_TypeField;

        private Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_AccessField;

        private string z1D_CI_FormNameField;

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
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                this.CompanyField = value;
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
        public Decisions.Remedy.IncidentManagement.ImpactType Impact {
            get {
                return this.ImpactField;
            }
            set {
                this.ImpactField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Incident_Number {
            get {
                return this.Incident_NumberField;
            }
            set {
                this.Incident_NumberField = value;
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
        public Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source {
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
        public string Resolution_Category {
            get {
                return this.Resolution_CategoryField;
            }
            set {
                this.Resolution_CategoryField = value;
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
        public string Resolution_Method {
            get {
                return this.Resolution_MethodField;
            }
            set {
                this.Resolution_MethodField = value;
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
        public Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type {
            get {
                return this.Service_TypeField;
            }
            set {
                this.Service_TypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason {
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
        public Decisions.Remedy.IncidentManagement.UrgencyType Urgency {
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
        public Decisions.Remedy.IncidentManagement.VIPType Work_Info_Locked {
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
        public Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_Source {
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
        public Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_Type {
            get {
                return this.Work_Info_TypeField;
            }
            set {
                this.Work_Info_TypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_Access {
            get {
                return this.Work_Info_View_AccessField;
            }
            set {
                this.Work_Info_View_AccessField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string z1D_CI_FormName {
            get {
                return this.z1D_CI_FormNameField;
            }
            set {
                this.z1D_CI_FormNameField = value;
            }
        }
    }
}
