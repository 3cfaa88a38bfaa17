#pragma warning disable 1591

namespace Decisions.Remedy.IncidentManagement {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_Modify_Service", WrapperNamespace="urn:HPD_IncidentInterface_WS", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class HelpDesk_Modify_ServiceRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:HPD_IncidentInterface_WS")]
        public Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=0)]
        public string Categorization_Tier_1;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=1)]
        public string Categorization_Tier_2;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=2)]
        public string Categorization_Tier_3;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=3)]
        public string Closure_Manufacturer;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=4)]
        public string Closure_Product_Category_Tier1;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=5)]
        public string Closure_Product_Category_Tier2;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=6)]
        public string Closure_Product_Category_Tier3;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=7)]
        public string Closure_Product_Model_Version;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=8)]
        public string Closure_Product_Name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=9)]
        public string Company;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=10)]
        public string Summary;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=11)]
        public string Notes;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=12)]
        public Decisions.Remedy.IncidentManagement.ImpactType Impact;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=13)]
        public string Manufacturer;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=14)]
        public string Product_Categorization_Tier_1;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=15)]
        public string Product_Categorization_Tier_2;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=16)]
        public string Product_Categorization_Tier_3;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=17)]
        public string Product_Model_Version;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=18)]
        public string Product_Name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=19)]
        public Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=20)]
        public string Resolution;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=21)]
        public string Resolution_Category;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=22)]
        public string Resolution_Category_Tier_2;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=23)]
        public string Resolution_Category_Tier_3;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=24)]
        public string Resolution_Method;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=25)]
        public Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=26)]
        public Decisions.Remedy.IncidentManagement.StatusType Status;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=27)]
        public Decisions.Remedy.IncidentManagement.UrgencyType Urgency;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=28)]
        public string Action;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=29)]
        public string Work_Info_Summary;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=30)]
        public string Work_Info_Notes;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=31)]
        public Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_Type;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=32)]
        public System.DateTime Work_Info_Date;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=33)]
        public Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_Source;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=34)]
        public Decisions.Remedy.IncidentManagement.VIPType Work_Info_Locked;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=35)]
        public Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_Access;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=36)]
        public string Incident_Number;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=37)]
        public Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=38)]
        public string ServiceCI;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=39)]
        public string ServiceCI_ReconID;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=40)]
        public string HPD_CI;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=41)]
        public string HPD_CI_ReconID;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=42)]
        public string HPD_CI_FormName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=43)]
        public string z1D_CI_FormName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=44)]
        public string WorkInfoAttachment1Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=45)]
        public byte[] WorkInfoAttachment1Data;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=46)]
        public int WorkInfoAttachment1OrigSize;
        
        /// <remarks/>
        public HelpDesk_Modify_ServiceRequest() {
        }
        
        /// <remarks/>
        public HelpDesk_Modify_ServiceRequest(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Categorization_Tier_1, string Categorization_Tier_2, string Categorization_Tier_3, string Closure_Manufacturer, string Closure_Product_Category_Tier1, string Closure_Product_Category_Tier2, string Closure_Product_Category_Tier3, string Closure_Product_Model_Version, string Closure_Product_Name, string Company, string Summary, string Notes, Decisions.Remedy.IncidentManagement.ImpactType Impact, string Manufacturer, string Product_Categorization_Tier_1, string Product_Categorization_Tier_2, string Product_Categorization_Tier_3, string Product_Model_Version, string Product_Name, Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source, string Resolution, string Resolution_Category, string Resolution_Category_Tier_2, string Resolution_Category_Tier_3, string Resolution_Method, Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type, Decisions.Remedy.IncidentManagement.StatusType Status, Decisions.Remedy.IncidentManagement.UrgencyType Urgency, string Action, string Work_Info_Summary, string Work_Info_Notes, Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_Type, System.DateTime Work_Info_Date, Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_Source, Decisions.Remedy.IncidentManagement.VIPType Work_Info_Locked, Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_Access, string Incident_Number, Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason, string ServiceCI, string ServiceCI_ReconID, string HPD_CI, string HPD_CI_ReconID, string HPD_CI_FormName, string z1D_CI_FormName, string WorkInfoAttachment1Name, byte[] WorkInfoAttachment1Data, int WorkInfoAttachment1OrigSize) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Categorization_Tier_1 = Categorization_Tier_1;
            this.Categorization_Tier_2 = Categorization_Tier_2;
            this.Categorization_Tier_3 = Categorization_Tier_3;
            this.Closure_Manufacturer = Closure_Manufacturer;
            this.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            this.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            this.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            this.Closure_Product_Model_Version = Closure_Product_Model_Version;
            this.Closure_Product_Name = Closure_Product_Name;
            this.Company = Company;
            this.Summary = Summary;
            this.Notes = Notes;
            this.Impact = Impact;
            this.Manufacturer = Manufacturer;
            this.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            this.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            this.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            this.Product_Model_Version = Product_Model_Version;
            this.Product_Name = Product_Name;
            this.Reported_Source = Reported_Source;
            this.Resolution = Resolution;
            this.Resolution_Category = Resolution_Category;
            this.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            this.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            this.Resolution_Method = Resolution_Method;
            this.Service_Type = Service_Type;
            this.Status = Status;
            this.Urgency = Urgency;
            this.Action = Action;
            this.Work_Info_Summary = Work_Info_Summary;
            this.Work_Info_Notes = Work_Info_Notes;
            this.Work_Info_Type = Work_Info_Type;
            this.Work_Info_Date = Work_Info_Date;
            this.Work_Info_Source = Work_Info_Source;
            this.Work_Info_Locked = Work_Info_Locked;
            this.Work_Info_View_Access = Work_Info_View_Access;
            this.Incident_Number = Incident_Number;
            this.Status_Reason = Status_Reason;
            this.ServiceCI = ServiceCI;
            this.ServiceCI_ReconID = ServiceCI_ReconID;
            this.HPD_CI = HPD_CI;
            this.HPD_CI_ReconID = HPD_CI_ReconID;
            this.HPD_CI_FormName = HPD_CI_FormName;
            this.z1D_CI_FormName = z1D_CI_FormName;
            this.WorkInfoAttachment1Name = WorkInfoAttachment1Name;
            this.WorkInfoAttachment1Data = WorkInfoAttachment1Data;
            this.WorkInfoAttachment1OrigSize = WorkInfoAttachment1OrigSize;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_Modify_ServiceResponse", WrapperNamespace="urn:HPD_IncidentInterface_WS", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class HelpDesk_Modify_ServiceResponse {
        
        /// <remarks/>
        public HelpDesk_Modify_ServiceResponse() {
        }
    }
}
