namespace Decisions.Remedy.IncidentManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:HPD_IncidentInterface_WS")]
    public partial class GetListOutputMapGetListValues : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string assigned_GroupField;
        
        private string assigned_Group_Shift_NameField;
        
        private string assigned_Support_CompanyField;
        
        private string assigned_Support_OrganizationField;
        
        private string assigneeField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string cityField;
        
        private string closure_ManufacturerField;
        
        private string closure_Product_Category_Tier1Field;
        
        private string closure_Product_Category_Tier2Field;
        
        private string closure_Product_Category_Tier3Field;
        
        private string closure_Product_Model_VersionField;
        
        private string closure_Product_NameField;
        
        private string companyField;
        
        private string contact_CompanyField;
        
        private Contact_SensitivityType contact_SensitivityField;
        
        private string countryField;
        
        private string departmentField;
        
        private string summaryField;
        
        private string notesField;
        
        private string first_NameField;
        
        private ImpactType impactField;
        
        private string incident_NumberField;
        
        private string internet_EmailField;
        
        private string last_NameField;
        
        private string manufacturerField;
        
        private string middle_InitialField;
        
        private string organizationField;
        
        private string phone_NumberField;
        
        private PriorityType priorityField;
        
        private int priority_WeightField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string regionField;
        
        private Reported_SourceType reported_SourceField;
        
        private string resolutionField;
        
        private string resolution_CategoryField;
        
        private string resolution_Category_Tier_2Field;
        
        private string resolution_Category_Tier_3Field;
        
        private Service_TypeType service_TypeField;
        
        private string siteField;
        
        private string site_GroupField;
        
        private StatusType statusField;
        
        private Status_ReasonType status_ReasonField;
        
        private UrgencyType urgencyField;
        
        private VIPType vIPField;
        
        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string hPD_CIField;
        
        private string hPD_CI_ReconIDField;
        
        private string hPD_CI_FormNameField;

        private string z1D_CI_FormNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Assigned_Group {
            get {
                return this.assigned_GroupField;
            }
            set {
                this.assigned_GroupField = value;
                this.RaisePropertyChanged("Assigned_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Assigned_Group_Shift_Name {
            get {
                return this.assigned_Group_Shift_NameField;
            }
            set {
                this.assigned_Group_Shift_NameField = value;
                this.RaisePropertyChanged("Assigned_Group_Shift_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Assigned_Support_Company {
            get {
                return this.assigned_Support_CompanyField;
            }
            set {
                this.assigned_Support_CompanyField = value;
                this.RaisePropertyChanged("Assigned_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Assigned_Support_Organization {
            get {
                return this.assigned_Support_OrganizationField;
            }
            set {
                this.assigned_Support_OrganizationField = value;
                this.RaisePropertyChanged("Assigned_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Closure_Manufacturer {
            get {
                return this.closure_ManufacturerField;
            }
            set {
                this.closure_ManufacturerField = value;
                this.RaisePropertyChanged("Closure_Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Closure_Product_Category_Tier1 {
            get {
                return this.closure_Product_Category_Tier1Field;
            }
            set {
                this.closure_Product_Category_Tier1Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Closure_Product_Category_Tier2 {
            get {
                return this.closure_Product_Category_Tier2Field;
            }
            set {
                this.closure_Product_Category_Tier2Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Closure_Product_Category_Tier3 {
            get {
                return this.closure_Product_Category_Tier3Field;
            }
            set {
                this.closure_Product_Category_Tier3Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Closure_Product_Model_Version {
            get {
                return this.closure_Product_Model_VersionField;
            }
            set {
                this.closure_Product_Model_VersionField = value;
                this.RaisePropertyChanged("Closure_Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Closure_Product_Name {
            get {
                return this.closure_Product_NameField;
            }
            set {
                this.closure_Product_NameField = value;
                this.RaisePropertyChanged("Closure_Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Contact_Company {
            get {
                return this.contact_CompanyField;
            }
            set {
                this.contact_CompanyField = value;
                this.RaisePropertyChanged("Contact_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Contact_SensitivityType Contact_Sensitivity {
            get {
                return this.contact_SensitivityField;
            }
            set {
                this.contact_SensitivityField = value;
                this.RaisePropertyChanged("Contact_Sensitivity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ImpactType Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string Incident_Number {
            get {
                return this.incident_NumberField;
            }
            set {
                this.incident_NumberField = value;
                this.RaisePropertyChanged("Incident_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Internet_E-mail", Order=25)]
        public string Internet_Email {
            get {
                return this.internet_EmailField;
            }
            set {
                this.internet_EmailField = value;
                this.RaisePropertyChanged("Internet_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Middle_Initial {
            get {
                return this.middle_InitialField;
            }
            set {
                this.middle_InitialField = value;
                this.RaisePropertyChanged("Middle_Initial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Phone_Number {
            get {
                return this.phone_NumberField;
            }
            set {
                this.phone_NumberField = value;
                this.RaisePropertyChanged("Phone_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public PriorityType Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int Priority_Weight {
            get {
                return this.priority_WeightField;
            }
            set {
                this.priority_WeightField = value;
                this.RaisePropertyChanged("Priority_Weight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string Product_Categorization_Tier_1 {
            get {
                return this.product_Categorization_Tier_1Field;
            }
            set {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Product_Categorization_Tier_2 {
            get {
                return this.product_Categorization_Tier_2Field;
            }
            set {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Product_Categorization_Tier_3 {
            get {
                return this.product_Categorization_Tier_3Field;
            }
            set {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public Reported_SourceType Reported_Source {
            get {
                return this.reported_SourceField;
            }
            set {
                this.reported_SourceField = value;
                this.RaisePropertyChanged("Reported_Source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
                this.RaisePropertyChanged("Resolution");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string Resolution_Category {
            get {
                return this.resolution_CategoryField;
            }
            set {
                this.resolution_CategoryField = value;
                this.RaisePropertyChanged("Resolution_Category");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string Resolution_Category_Tier_2 {
            get {
                return this.resolution_Category_Tier_2Field;
            }
            set {
                this.resolution_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string Resolution_Category_Tier_3 {
            get {
                return this.resolution_Category_Tier_3Field;
            }
            set {
                this.resolution_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Service_TypeType Service_Type {
            get {
                return this.service_TypeField;
            }
            set {
                this.service_TypeField = value;
                this.RaisePropertyChanged("Service_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string Site_Group {
            get {
                return this.site_GroupField;
            }
            set {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Status_ReasonType Status_Reason {
            get {
                return this.status_ReasonField;
            }
            set {
                this.status_ReasonField = value;
                this.RaisePropertyChanged("Status_Reason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public UrgencyType Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public VIPType VIP {
            get {
                return this.vIPField;
            }
            set {
                this.vIPField = value;
                this.RaisePropertyChanged("VIP");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string HPD_CI {
            get {
                return this.hPD_CIField;
            }
            set {
                this.hPD_CIField = value;
                this.RaisePropertyChanged("HPD_CI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string HPD_CI_ReconID {
            get {
                return this.hPD_CI_ReconIDField;
            }
            set {
                this.hPD_CI_ReconIDField = value;
                this.RaisePropertyChanged("HPD_CI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string HPD_CI_FormName {
            get {
                return this.hPD_CI_FormNameField;
            }
            set {
                this.hPD_CI_FormNameField = value;
                this.RaisePropertyChanged("HPD_CI_FormName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string z1D_CI_FormName {
            get {
                return this.z1D_CI_FormNameField;
            }
            set {
                this.z1D_CI_FormNameField = value;
                this.RaisePropertyChanged("z1D_CI_FormName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
