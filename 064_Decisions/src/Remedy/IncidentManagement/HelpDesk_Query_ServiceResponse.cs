namespace Decisions.Remedy.IncidentManagement {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_Query_ServiceResponse", WrapperNamespace="urn:HPD_IncidentInterface_WS", IsWrapped=true)]
    public class HelpDesk_Query_ServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=0)]
        public string Assigned_Group;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=1)]
        public string Assigned_Group_Shift_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=2)]
        public string Assigned_Support_Company;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=3)]
        public string Assigned_Support_Organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=4)]
        public string Assignee;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=5)]
        public string Categorization_Tier_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=6)]
        public string Categorization_Tier_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=7)]
        public string Categorization_Tier_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=8)]
        public string City;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=9)]
        public string Closure_Manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=10)]
        public string Closure_Product_Category_Tier1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=11)]
        public string Closure_Product_Category_Tier2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=12)]
        public string Closure_Product_Category_Tier3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=13)]
        public string Closure_Product_Model_Version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=14)]
        public string Closure_Product_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=15)]
        public string Company;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=16)]
        public string Contact_Company;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=17)]
        public Decisions.Remedy.IncidentManagement.Contact_SensitivityType Contact_Sensitivity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=18)]
        public string Country;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=19)]
        public string Department;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=20)]
        public string Summary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=21)]
        public string Notes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=22)]
        public string First_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=23)]
        public Decisions.Remedy.IncidentManagement.ImpactType Impact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=24)]
        public string Last_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=25)]
        public string Manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=26)]
        public string Middle_Initial;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=27)]
        public string Organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=28)]
        public string Phone_Number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=29)]
        public Decisions.Remedy.IncidentManagement.PriorityType Priority;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=30)]
        public int Priority_Weight;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=31)]
        public string Product_Categorization_Tier_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=32)]
        public string Product_Categorization_Tier_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=33)]
        public string Product_Categorization_Tier_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=34)]
        public string Product_Model_Version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=35)]
        public string Product_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=36)]
        public string Region;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=37)]
        public Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=38)]
        public string Resolution;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=39)]
        public string Resolution_Category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=40)]
        public string Resolution_Category_Tier_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=41)]
        public string Resolution_Category_Tier_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=42)]
        public Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=43)]
        public string Site;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=44)]
        public string Site_Group;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=45)]
        public Decisions.Remedy.IncidentManagement.StatusType Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=46)]
        public Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=47)]
        public Decisions.Remedy.IncidentManagement.UrgencyType Urgency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=48)]
        public Decisions.Remedy.IncidentManagement.VIPType VIP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=49)]
        public string ServiceCI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=50)]
        public string ServiceCI_ReconID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=51)]
        public string HPD_CI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=52)]
        public string HPD_CI_ReconID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=53)]
        public string HPD_CI_FormName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=54)]
        public string z1D_CI_FormName;
        
        public HelpDesk_Query_ServiceResponse() {
        }
        
        public HelpDesk_Query_ServiceResponse(string Assigned_Group, string Assigned_Group_Shift_Name, string Assigned_Support_Company, string Assigned_Support_Organization, string Assignee, string Categorization_Tier_1, string Categorization_Tier_2, string Categorization_Tier_3, string City, string Closure_Manufacturer, string Closure_Product_Category_Tier1, string Closure_Product_Category_Tier2, string Closure_Product_Category_Tier3, string Closure_Product_Model_Version, string Closure_Product_Name, string Company, string Contact_Company, Decisions.Remedy.IncidentManagement.Contact_SensitivityType Contact_Sensitivity, string Country, string Department, string Summary, string Notes, string First_Name, Decisions.Remedy.IncidentManagement.ImpactType Impact, string Last_Name, string Manufacturer, string Middle_Initial, string Organization, string Phone_Number, Decisions.Remedy.IncidentManagement.PriorityType Priority, int Priority_Weight, string Product_Categorization_Tier_1, string Product_Categorization_Tier_2, string Product_Categorization_Tier_3, string Product_Model_Version, string Product_Name, string Region, Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source, string Resolution, string Resolution_Category, string Resolution_Category_Tier_2, string Resolution_Category_Tier_3, Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type, string Site, string Site_Group, Decisions.Remedy.IncidentManagement.StatusType Status, Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason, Decisions.Remedy.IncidentManagement.UrgencyType Urgency, Decisions.Remedy.IncidentManagement.VIPType VIP, string ServiceCI, string ServiceCI_ReconID, string HPD_CI, string HPD_CI_ReconID, string HPD_CI_FormName, string z1D_CI_FormName) {
            this.Assigned_Group = Assigned_Group;
            this.Assigned_Group_Shift_Name = Assigned_Group_Shift_Name;
            this.Assigned_Support_Company = Assigned_Support_Company;
            this.Assigned_Support_Organization = Assigned_Support_Organization;
            this.Assignee = Assignee;
            this.Categorization_Tier_1 = Categorization_Tier_1;
            this.Categorization_Tier_2 = Categorization_Tier_2;
            this.Categorization_Tier_3 = Categorization_Tier_3;
            this.City = City;
            this.Closure_Manufacturer = Closure_Manufacturer;
            this.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            this.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            this.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            this.Closure_Product_Model_Version = Closure_Product_Model_Version;
            this.Closure_Product_Name = Closure_Product_Name;
            this.Company = Company;
            this.Contact_Company = Contact_Company;
            this.Contact_Sensitivity = Contact_Sensitivity;
            this.Country = Country;
            this.Department = Department;
            this.Summary = Summary;
            this.Notes = Notes;
            this.First_Name = First_Name;
            this.Impact = Impact;
            this.Last_Name = Last_Name;
            this.Manufacturer = Manufacturer;
            this.Middle_Initial = Middle_Initial;
            this.Organization = Organization;
            this.Phone_Number = Phone_Number;
            this.Priority = Priority;
            this.Priority_Weight = Priority_Weight;
            this.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            this.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            this.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            this.Product_Model_Version = Product_Model_Version;
            this.Product_Name = Product_Name;
            this.Region = Region;
            this.Reported_Source = Reported_Source;
            this.Resolution = Resolution;
            this.Resolution_Category = Resolution_Category;
            this.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            this.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            this.Service_Type = Service_Type;
            this.Site = Site;
            this.Site_Group = Site_Group;
            this.Status = Status;
            this.Status_Reason = Status_Reason;
            this.Urgency = Urgency;
            this.VIP = VIP;
            this.ServiceCI = ServiceCI;
            this.ServiceCI_ReconID = ServiceCI_ReconID;
            this.HPD_CI = HPD_CI;
            this.HPD_CI_ReconID = HPD_CI_ReconID;
            this.HPD_CI_FormName = HPD_CI_FormName;
            this.z1D_CI_FormName = z1D_CI_FormName;
        }
    }
}
