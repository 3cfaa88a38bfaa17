namespace Decisions.Remedy.IncidentManagement.Create {
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading.Tasks;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class HPD_IncidentInterface_Create_WSPortTypePortTypeClient : System.ServiceModel.ClientBase<HPD_IncidentInterface_Create_WSPortTypePortType>, HPD_IncidentInterface_Create_WSPortTypePortType {
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient() {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        HelpDesk_Submit_ServiceResponse HPD_IncidentInterface_Create_WSPortTypePortType.HelpDesk_Submit_Service(HelpDesk_Submit_ServiceRequest request) {
            return base.Channel.HelpDesk_Submit_Service(request);
        }
        
        public string HelpDesk_Submit_Service(AuthenticationInfo AuthenticationInfo, string Assigned_Group, string Assigned_Group_Shift_Name, string Assigned_Support_Company, string Assigned_Support_Organization, string Assignee, string Categorization_Tier_1, string Categorization_Tier_2, string Categorization_Tier_3, string CI_Name, string Closure_Manufacturer, string Closure_Product_Category_Tier1, string Closure_Product_Category_Tier2, string Closure_Product_Category_Tier3, string Closure_Product_Model_Version, string Closure_Product_Name, string Department, string First_Name, ImpactType Impact, string Last_Name, string Lookup_Keyword, string Manufacturer, string Product_Categorization_Tier_1, string Product_Categorization_Tier_2, string Product_Categorization_Tier_3, string Product_Model_Version, string Product_Name, Reported_SourceType Reported_Source, string Resolution, string Resolution_Category_Tier_1, string Resolution_Category_Tier_2, string Resolution_Category_Tier_3, Service_TypeType Service_Type, StatusType Status, string Action, Create_RequestType Create_Request, string Summary, string Notes, UrgencyType Urgency, string Work_Info_Summary, string Work_Info_Notes, Work_Info_TypeType Work_Info_Type, System.DateTime Work_Info_Date, Work_Info_SourceType Work_Info_Source, Create_RequestType Work_Info_Locked, Work_Info_View_AccessType Work_Info_View_Access, string Middle_Initial, Status_ReasonType Status_Reason, string Direct_Contact_First_Name, string Direct_Contact_Middle_Initial, string Direct_Contact_Last_Name, string TemplateID, string ServiceCI, string ServiceCI_ReconID, string HPD_CI, string HPD_CI_ReconID, string HPD_CI_FormName, string WorkInfoAttachment1Name, byte[] WorkInfoAttachment1Data, int WorkInfoAttachment1OrigSize) {
            HelpDesk_Submit_ServiceRequest inValue = new HelpDesk_Submit_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Assigned_Group = Assigned_Group;
            inValue.Assigned_Group_Shift_Name = Assigned_Group_Shift_Name;
            inValue.Assigned_Support_Company = Assigned_Support_Company;
            inValue.Assigned_Support_Organization = Assigned_Support_Organization;
            inValue.Assignee = Assignee;
            inValue.Categorization_Tier_1 = Categorization_Tier_1;
            inValue.Categorization_Tier_2 = Categorization_Tier_2;
            inValue.Categorization_Tier_3 = Categorization_Tier_3;
            inValue.CI_Name = CI_Name;
            inValue.Closure_Manufacturer = Closure_Manufacturer;
            inValue.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            inValue.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            inValue.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            inValue.Closure_Product_Model_Version = Closure_Product_Model_Version;
            inValue.Closure_Product_Name = Closure_Product_Name;
            inValue.Department = Department;
            inValue.First_Name = First_Name;
            inValue.Impact = Impact;
            inValue.Last_Name = Last_Name;
            inValue.Lookup_Keyword = Lookup_Keyword;
            inValue.Manufacturer = Manufacturer;
            inValue.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            inValue.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            inValue.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            inValue.Product_Model_Version = Product_Model_Version;
            inValue.Product_Name = Product_Name;
            inValue.Reported_Source = Reported_Source;
            inValue.Resolution = Resolution;
            inValue.Resolution_Category_Tier_1 = Resolution_Category_Tier_1;
            inValue.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            inValue.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            inValue.Service_Type = Service_Type;
            inValue.Status = Status;
            inValue.Action = Action;
            inValue.Create_Request = Create_Request;
            inValue.Summary = Summary;
            inValue.Notes = Notes;
            inValue.Urgency = Urgency;
            inValue.Work_Info_Summary = Work_Info_Summary;
            inValue.Work_Info_Notes = Work_Info_Notes;
            inValue.Work_Info_Type = Work_Info_Type;
            inValue.Work_Info_Date = Work_Info_Date;
            inValue.Work_Info_Source = Work_Info_Source;
            inValue.Work_Info_Locked = Work_Info_Locked;
            inValue.Work_Info_View_Access = Work_Info_View_Access;
            inValue.Middle_Initial = Middle_Initial;
            inValue.Status_Reason = Status_Reason;
            inValue.Direct_Contact_First_Name = Direct_Contact_First_Name;
            inValue.Direct_Contact_Middle_Initial = Direct_Contact_Middle_Initial;
            inValue.Direct_Contact_Last_Name = Direct_Contact_Last_Name;
            inValue.TemplateID = TemplateID;
            inValue.ServiceCI = ServiceCI;
            inValue.ServiceCI_ReconID = ServiceCI_ReconID;
            inValue.HPD_CI = HPD_CI;
            inValue.HPD_CI_ReconID = HPD_CI_ReconID;
            inValue.HPD_CI_FormName = HPD_CI_FormName;
            inValue.WorkInfoAttachment1Name = WorkInfoAttachment1Name;
            inValue.WorkInfoAttachment1Data = WorkInfoAttachment1Data;
            inValue.WorkInfoAttachment1OrigSize = WorkInfoAttachment1OrigSize;
            HelpDesk_Submit_ServiceResponse retVal = ((HPD_IncidentInterface_Create_WSPortTypePortType)(this)).HelpDesk_Submit_Service(inValue);
            return retVal.Incident_Number;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<HelpDesk_Submit_ServiceResponse> HPD_IncidentInterface_Create_WSPortTypePortType.HelpDesk_Submit_ServiceAsync(HelpDesk_Submit_ServiceRequest request) {
            return base.Channel.HelpDesk_Submit_ServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<HelpDesk_Submit_ServiceResponse> HelpDesk_Submit_ServiceAsync(AuthenticationInfo AuthenticationInfo, string Assigned_Group, string Assigned_Group_Shift_Name, string Assigned_Support_Company, string Assigned_Support_Organization, string Assignee, string Categorization_Tier_1, string Categorization_Tier_2, string Categorization_Tier_3, string CI_Name, string Closure_Manufacturer, string Closure_Product_Category_Tier1, string Closure_Product_Category_Tier2, string Closure_Product_Category_Tier3, string Closure_Product_Model_Version, string Closure_Product_Name, string Department, string First_Name, ImpactType Impact, string Last_Name, string Lookup_Keyword, string Manufacturer, string Product_Categorization_Tier_1, string Product_Categorization_Tier_2, string Product_Categorization_Tier_3, string Product_Model_Version, string Product_Name, Reported_SourceType Reported_Source, string Resolution, string Resolution_Category_Tier_1, string Resolution_Category_Tier_2, string Resolution_Category_Tier_3, Service_TypeType Service_Type, StatusType Status, string Action, Create_RequestType Create_Request, string Summary, string Notes, UrgencyType Urgency, string Work_Info_Summary, string Work_Info_Notes, Work_Info_TypeType Work_Info_Type, System.DateTime Work_Info_Date, Work_Info_SourceType Work_Info_Source, Create_RequestType Work_Info_Locked, Work_Info_View_AccessType Work_Info_View_Access, string Middle_Initial, Status_ReasonType Status_Reason, string Direct_Contact_First_Name, string Direct_Contact_Middle_Initial, string Direct_Contact_Last_Name, string TemplateID, string ServiceCI, string ServiceCI_ReconID, string HPD_CI, string HPD_CI_ReconID, string HPD_CI_FormName, string WorkInfoAttachment1Name, byte[] WorkInfoAttachment1Data, int WorkInfoAttachment1OrigSize) {
            HelpDesk_Submit_ServiceRequest inValue = new HelpDesk_Submit_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Assigned_Group = Assigned_Group;
            inValue.Assigned_Group_Shift_Name = Assigned_Group_Shift_Name;
            inValue.Assigned_Support_Company = Assigned_Support_Company;
            inValue.Assigned_Support_Organization = Assigned_Support_Organization;
            inValue.Assignee = Assignee;
            inValue.Categorization_Tier_1 = Categorization_Tier_1;
            inValue.Categorization_Tier_2 = Categorization_Tier_2;
            inValue.Categorization_Tier_3 = Categorization_Tier_3;
            inValue.CI_Name = CI_Name;
            inValue.Closure_Manufacturer = Closure_Manufacturer;
            inValue.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            inValue.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            inValue.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            inValue.Closure_Product_Model_Version = Closure_Product_Model_Version;
            inValue.Closure_Product_Name = Closure_Product_Name;
            inValue.Department = Department;
            inValue.First_Name = First_Name;
            inValue.Impact = Impact;
            inValue.Last_Name = Last_Name;
            inValue.Lookup_Keyword = Lookup_Keyword;
            inValue.Manufacturer = Manufacturer;
            inValue.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            inValue.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            inValue.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            inValue.Product_Model_Version = Product_Model_Version;
            inValue.Product_Name = Product_Name;
            inValue.Reported_Source = Reported_Source;
            inValue.Resolution = Resolution;
            inValue.Resolution_Category_Tier_1 = Resolution_Category_Tier_1;
            inValue.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            inValue.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            inValue.Service_Type = Service_Type;
            inValue.Status = Status;
            inValue.Action = Action;
            inValue.Create_Request = Create_Request;
            inValue.Summary = Summary;
            inValue.Notes = Notes;
            inValue.Urgency = Urgency;
            inValue.Work_Info_Summary = Work_Info_Summary;
            inValue.Work_Info_Notes = Work_Info_Notes;
            inValue.Work_Info_Type = Work_Info_Type;
            inValue.Work_Info_Date = Work_Info_Date;
            inValue.Work_Info_Source = Work_Info_Source;
            inValue.Work_Info_Locked = Work_Info_Locked;
            inValue.Work_Info_View_Access = Work_Info_View_Access;
            inValue.Middle_Initial = Middle_Initial;
            inValue.Status_Reason = Status_Reason;
            inValue.Direct_Contact_First_Name = Direct_Contact_First_Name;
            inValue.Direct_Contact_Middle_Initial = Direct_Contact_Middle_Initial;
            inValue.Direct_Contact_Last_Name = Direct_Contact_Last_Name;
            inValue.TemplateID = TemplateID;
            inValue.ServiceCI = ServiceCI;
            inValue.ServiceCI_ReconID = ServiceCI_ReconID;
            inValue.HPD_CI = HPD_CI;
            inValue.HPD_CI_ReconID = HPD_CI_ReconID;
            inValue.HPD_CI_FormName = HPD_CI_FormName;
            inValue.WorkInfoAttachment1Name = WorkInfoAttachment1Name;
            inValue.WorkInfoAttachment1Data = WorkInfoAttachment1Data;
            inValue.WorkInfoAttachment1OrigSize = WorkInfoAttachment1OrigSize;
            return ((HPD_IncidentInterface_Create_WSPortTypePortType)(this)).HelpDesk_Submit_ServiceAsync(inValue);
        }
    }
}
