namespace Decisions.Remedy.IncidentManagement.Create {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_Submit_Service", WrapperNamespace="urn:HPD_IncidentInterface_Create_WS", IsWrapped=true)]
    public class HelpDesk_Submit_ServiceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS")]
        public Decisions.Remedy.IncidentManagement.Create.AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=0)]
        public string Assigned_Group;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=1)]
        public string Assigned_Group_Shift_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=2)]
        public string Assigned_Support_Company;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=3)]
        public string Assigned_Support_Organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=4)]
        public string Assignee;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=5)]
        public string Categorization_Tier_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=6)]
        public string Categorization_Tier_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=7)]
        public string Categorization_Tier_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=8)]
        public string CI_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=9)]
        public string Closure_Manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=10)]
        public string Closure_Product_Category_Tier1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=11)]
        public string Closure_Product_Category_Tier2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=12)]
        public string Closure_Product_Category_Tier3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=13)]
        public string Closure_Product_Model_Version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=14)]
        public string Closure_Product_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=15)]
        public string Department;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=16)]
        public string First_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=17)]
        public Decisions.Remedy.IncidentManagement.Create.ImpactType Impact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=18)]
        public string Last_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=19)]
        public string Lookup_Keyword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=20)]
        public string Manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=21)]
        public string Product_Categorization_Tier_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=22)]
        public string Product_Categorization_Tier_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=23)]
        public string Product_Categorization_Tier_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=24)]
        public string Product_Model_Version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=25)]
        public string Product_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=26)]
        public Decisions.Remedy.IncidentManagement.Create.Reported_SourceType Reported_Source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=27)]
        public string Resolution;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=28)]
        public string Resolution_Category_Tier_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=29)]
        public string Resolution_Category_Tier_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=30)]
        public string Resolution_Category_Tier_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=31)]
        public Decisions.Remedy.IncidentManagement.Create.Service_TypeType Service_Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=32)]
        public Decisions.Remedy.IncidentManagement.Create.StatusType Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=33)]
        public string Action;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=34)]
        public Decisions.Remedy.IncidentManagement.Create.Create_RequestType Create_Request;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=35)]
        public string Summary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=36)]
        public string Notes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=37)]
        public Decisions.Remedy.IncidentManagement.Create.UrgencyType Urgency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=38)]
        public string Work_Info_Summary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=39)]
        public string Work_Info_Notes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=40)]
        public Decisions.Remedy.IncidentManagement.Create.Work_Info_TypeType Work_Info_Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=41)]
        public System.DateTime Work_Info_Date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=42)]
        public Decisions.Remedy.IncidentManagement.Create.Work_Info_SourceType Work_Info_Source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=43)]
        public Decisions.Remedy.IncidentManagement.Create.Create_RequestType Work_Info_Locked;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=44)]
        public Decisions.Remedy.IncidentManagement.Create.Work_Info_View_AccessType Work_Info_View_Access;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=45)]
        public string Middle_Initial;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=46)]
        public Decisions.Remedy.IncidentManagement.Create.Status_ReasonType Status_Reason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=47)]
        public string Direct_Contact_First_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=48)]
        public string Direct_Contact_Middle_Initial;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=49)]
        public string Direct_Contact_Last_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=50)]
        public string TemplateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=51)]
        public string ServiceCI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=52)]
        public string ServiceCI_ReconID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=53)]
        public string HPD_CI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=54)]
        public string HPD_CI_ReconID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=55)]
        public string HPD_CI_FormName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=56)]
        public string WorkInfoAttachment1Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=57)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] WorkInfoAttachment1Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=58)]
        public int WorkInfoAttachment1OrigSize;
        
        public HelpDesk_Submit_ServiceRequest() {
        }
        
        public HelpDesk_Submit_ServiceRequest(
                    Decisions.Remedy.IncidentManagement.Create.AuthenticationInfo AuthenticationInfo, 
                    string Assigned_Group, 
                    string Assigned_Group_Shift_Name, 
                    string Assigned_Support_Company, 
                    string Assigned_Support_Organization, 
                    string Assignee, 
                    string Categorization_Tier_1, 
                    string Categorization_Tier_2, 
                    string Categorization_Tier_3, 
                    string CI_Name, 
                    string Closure_Manufacturer, 
                    string Closure_Product_Category_Tier1, 
                    string Closure_Product_Category_Tier2, 
                    string Closure_Product_Category_Tier3, 
                    string Closure_Product_Model_Version, 
                    string Closure_Product_Name, 
                    string Department, 
                    string First_Name, 
                    Decisions.Remedy.IncidentManagement.Create.ImpactType Impact, 
                    string Last_Name, 
                    string Lookup_Keyword, 
                    string Manufacturer, 
                    string Product_Categorization_Tier_1, 
                    string Product_Categorization_Tier_2, 
                    string Product_Categorization_Tier_3, 
                    string Product_Model_Version, 
                    string Product_Name, 
                    Decisions.Remedy.IncidentManagement.Create.Reported_SourceType Reported_Source, 
                    string Resolution, 
                    string Resolution_Category_Tier_1, 
                    string Resolution_Category_Tier_2, 
                    string Resolution_Category_Tier_3, 
                    Decisions.Remedy.IncidentManagement.Create.Service_TypeType Service_Type, 
                    Decisions.Remedy.IncidentManagement.Create.StatusType Status, 
                    string Action, 
                    Decisions.Remedy.IncidentManagement.Create.Create_RequestType Create_Request, 
                    string Summary, 
                    string Notes, 
                    Decisions.Remedy.IncidentManagement.Create.UrgencyType Urgency, 
                    string Work_Info_Summary, 
                    string Work_Info_Notes, 
                    Decisions.Remedy.IncidentManagement.Create.Work_Info_TypeType Work_Info_Type, 
                    System.DateTime Work_Info_Date, 
                    Decisions.Remedy.IncidentManagement.Create.Work_Info_SourceType Work_Info_Source, 
                    Decisions.Remedy.IncidentManagement.Create.Create_RequestType Work_Info_Locked, 
                    Decisions.Remedy.IncidentManagement.Create.Work_Info_View_AccessType Work_Info_View_Access, 
                    string Middle_Initial, 
                    Decisions.Remedy.IncidentManagement.Create.Status_ReasonType Status_Reason, 
                    string Direct_Contact_First_Name, 
                    string Direct_Contact_Middle_Initial, 
                    string Direct_Contact_Last_Name, 
                    string TemplateID, 
                    string ServiceCI, 
                    string ServiceCI_ReconID, 
                    string HPD_CI, 
                    string HPD_CI_ReconID, 
                    string HPD_CI_FormName, 
                    string WorkInfoAttachment1Name, 
                    byte[] WorkInfoAttachment1Data, 
                    int WorkInfoAttachment1OrigSize) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Assigned_Group = Assigned_Group;
            this.Assigned_Group_Shift_Name = Assigned_Group_Shift_Name;
            this.Assigned_Support_Company = Assigned_Support_Company;
            this.Assigned_Support_Organization = Assigned_Support_Organization;
            this.Assignee = Assignee;
            this.Categorization_Tier_1 = Categorization_Tier_1;
            this.Categorization_Tier_2 = Categorization_Tier_2;
            this.Categorization_Tier_3 = Categorization_Tier_3;
            this.CI_Name = CI_Name;
            this.Closure_Manufacturer = Closure_Manufacturer;
            this.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            this.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            this.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            this.Closure_Product_Model_Version = Closure_Product_Model_Version;
            this.Closure_Product_Name = Closure_Product_Name;
            this.Department = Department;
            this.First_Name = First_Name;
            this.Impact = Impact;
            this.Last_Name = Last_Name;
            this.Lookup_Keyword = Lookup_Keyword;
            this.Manufacturer = Manufacturer;
            this.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            this.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            this.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            this.Product_Model_Version = Product_Model_Version;
            this.Product_Name = Product_Name;
            this.Reported_Source = Reported_Source;
            this.Resolution = Resolution;
            this.Resolution_Category_Tier_1 = Resolution_Category_Tier_1;
            this.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            this.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            this.Service_Type = Service_Type;
            this.Status = Status;
            this.Action = Action;
            this.Create_Request = Create_Request;
            this.Summary = Summary;
            this.Notes = Notes;
            this.Urgency = Urgency;
            this.Work_Info_Summary = Work_Info_Summary;
            this.Work_Info_Notes = Work_Info_Notes;
            this.Work_Info_Type = Work_Info_Type;
            this.Work_Info_Date = Work_Info_Date;
            this.Work_Info_Source = Work_Info_Source;
            this.Work_Info_Locked = Work_Info_Locked;
            this.Work_Info_View_Access = Work_Info_View_Access;
            this.Middle_Initial = Middle_Initial;
            this.Status_Reason = Status_Reason;
            this.Direct_Contact_First_Name = Direct_Contact_First_Name;
            this.Direct_Contact_Middle_Initial = Direct_Contact_Middle_Initial;
            this.Direct_Contact_Last_Name = Direct_Contact_Last_Name;
            this.TemplateID = TemplateID;
            this.ServiceCI = ServiceCI;
            this.ServiceCI_ReconID = ServiceCI_ReconID;
            this.HPD_CI = HPD_CI;
            this.HPD_CI_ReconID = HPD_CI_ReconID;
            this.HPD_CI_FormName = HPD_CI_FormName;
            this.WorkInfoAttachment1Name = WorkInfoAttachment1Name;
            this.WorkInfoAttachment1Data = WorkInfoAttachment1Data;
            this.WorkInfoAttachment1OrigSize = WorkInfoAttachment1OrigSize;
        }
    }
}
