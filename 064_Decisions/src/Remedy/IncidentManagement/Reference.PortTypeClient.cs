/*
 * Wraps the incident web service's SOAP port in a WCF client. The enum maps contact sensitivity
 * values in the service's XML namespace. The client class offers three operations: a
 * single-incident query, a list query and a modify. Each operation has a hidden explicit-interface
 * form that takes and returns message wrapper objects, plus a public form that takes flat
 * arguments. The flat forms fill a new request wrapper field by field, call the explicit form
 * through a cast of this, and unpack the response, so every request reaches the service through
 * ClientBase's Channel.
 */
namespace Decisions.Remedy.IncidentManagement {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:HPD_IncidentInterface_WS")]
    public enum Contact_SensitivityType {
        
        /// <remarks/>
        Sensitive,
        
        /// <remarks/>
        Standard,
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HPD_IncidentInterface_WSPortTypePortTypeClient : System.ServiceModel.ClientBase<Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType>, Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType {
        
        /// <summary>
        /// Reads the endpoint for this contract from the application's configuration file, since no
        /// endpoint name or address is given.
        /// </summary>
        public HPD_IncidentInterface_WSPortTypePortTypeClient() {
        }
        
        /// <summary>
        /// Selects a named endpoint element from configuration, so the name has to match an
        /// endpoint entry declared for this contract.
        /// </summary>
        public HPD_IncidentInterface_WSPortTypePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes binding and behaviors from the named configuration entry but sends to
        /// remoteAddress instead of the configured address; the string is turned into an
        /// EndpointAddress, so it has to be a valid URI.
        /// </summary>
        public HPD_IncidentInterface_WSPortTypePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but with a ready EndpointAddress, which can also carry an
        /// identity and address headers.
        /// </summary>
        public HPD_IncidentInterface_WSPortTypePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client entirely in code with no configuration lookup; the binding and address
        /// passed here fully define the transport and destination.
        /// </summary>
        public HPD_IncidentInterface_WSPortTypePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit interface implementation that the EditorBrowsable attribute hides from code
        /// completion; it is the one path by which the synchronous query reaches the service, and
        /// the flat overload reaches it through a cast.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceResponse Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType.HelpDesk_Query_Service(Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceRequest request) {
            // Channel is the contract proxy that ClientBase creates; this call blocks until the
            // response wrapper arrives or the channel throws.
            return base.Channel.HelpDesk_Query_Service(request);
        }
        
        /// <summary>
        /// Flat form of the query: sends only the credentials and the incident number. It returns
        /// the assigned group as the method's value and every other response field through out
        /// parameters.
        /// </summary>
        public string HelpDesk_Query_Service(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Incident_Number, out string Assigned_Group_Shift_Name, out string Assigned_Support_Company, out string Assigned_Support_Organization, out string Assignee, out string Categorization_Tier_1, out string Categorization_Tier_2, out string Categorization_Tier_3, out string City, out string Closure_Manufacturer, out string Closure_Product_Category_Tier1, out string Closure_Product_Category_Tier2, out string Closure_Product_Category_Tier3, out string Closure_Product_Model_Version, out string Closure_Product_Name, out string Company, out string Contact_Company, out Decisions.Remedy.IncidentManagement.Contact_SensitivityType Contact_Sensitivity, out string Country, out string Department, out string Summary, out string Notes, out string First_Name, out Decisions.Remedy.IncidentManagement.ImpactType Impact, out string Last_Name, out string Manufacturer, out string Middle_Initial, out string Organization, out string Phone_Number, out Decisions.Remedy.IncidentManagement.PriorityType Priority, out int Priority_Weight, out string Product_Categorization_Tier_1, out string Product_Categorization_Tier_2, out string Product_Categorization_Tier_3, out string Product_Model_Version, out string Product_Name, out string Region, out Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source, out string Resolution, out string Resolution_Category, out string Resolution_Category_Tier_2, out string Resolution_Category_Tier_3, out Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type, out string Site, out string Site_Group, out Decisions.Remedy.IncidentManagement.StatusType Status, out Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason, out Decisions.Remedy.IncidentManagement.UrgencyType Urgency, out Decisions.Remedy.IncidentManagement.VIPType VIP, out string ServiceCI, out string ServiceCI_ReconID, out string HPD_CI, out string HPD_CI_ReconID, out string HPD_CI_FormName, out string z1D_CI_FormName) {
            // A new wrapper is built for every call, so no request data carries over from one call
            // on this client to the next.
            Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceRequest inValue = new Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Incident_Number = Incident_Number;
            // The cast is needed to reach the explicit implementation, since no public synchronous
            // overload takes the wrapper; if the channel throws, the exception leaves before any
            // out parameter here is assigned.
            Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceResponse retVal = ((Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType)(this)).HelpDesk_Query_Service(inValue);
            // Each out parameter takes the response member of the same name; C# requires every out
            // parameter to be assigned before return, so a parameter added to the signature needs
            // a matching line in this block.
            Assigned_Group_Shift_Name = retVal.Assigned_Group_Shift_Name;
            Assigned_Support_Company = retVal.Assigned_Support_Company;
            Assigned_Support_Organization = retVal.Assigned_Support_Organization;
            Assignee = retVal.Assignee;
            Categorization_Tier_1 = retVal.Categorization_Tier_1;
            Categorization_Tier_2 = retVal.Categorization_Tier_2;
            Categorization_Tier_3 = retVal.Categorization_Tier_3;
            City = retVal.City;
            Closure_Manufacturer = retVal.Closure_Manufacturer;
            Closure_Product_Category_Tier1 = retVal.Closure_Product_Category_Tier1;
            Closure_Product_Category_Tier2 = retVal.Closure_Product_Category_Tier2;
            Closure_Product_Category_Tier3 = retVal.Closure_Product_Category_Tier3;
            Closure_Product_Model_Version = retVal.Closure_Product_Model_Version;
            Closure_Product_Name = retVal.Closure_Product_Name;
            Company = retVal.Company;
            Contact_Company = retVal.Contact_Company;
            // Enum outputs come back as members of the generated enums; for
            // Contact_SensitivityType the first member, Sensitive, is the enum's default value 0.
            Contact_Sensitivity = retVal.Contact_Sensitivity;
            Country = retVal.Country;
            Department = retVal.Department;
            Summary = retVal.Summary;
            Notes = retVal.Notes;
            First_Name = retVal.First_Name;
            Impact = retVal.Impact;
            Last_Name = retVal.Last_Name;
            Manufacturer = retVal.Manufacturer;
            Middle_Initial = retVal.Middle_Initial;
            Organization = retVal.Organization;
            Phone_Number = retVal.Phone_Number;
            Priority = retVal.Priority;
            // Priority_Weight is the only int among the outputs; like the enum outputs it is a
            // value type and cannot be null, while any of the string outputs may be.
            Priority_Weight = retVal.Priority_Weight;
            Product_Categorization_Tier_1 = retVal.Product_Categorization_Tier_1;
            Product_Categorization_Tier_2 = retVal.Product_Categorization_Tier_2;
            Product_Categorization_Tier_3 = retVal.Product_Categorization_Tier_3;
            Product_Model_Version = retVal.Product_Model_Version;
            Product_Name = retVal.Product_Name;
            Region = retVal.Region;
            Reported_Source = retVal.Reported_Source;
            Resolution = retVal.Resolution;
            Resolution_Category = retVal.Resolution_Category;
            Resolution_Category_Tier_2 = retVal.Resolution_Category_Tier_2;
            Resolution_Category_Tier_3 = retVal.Resolution_Category_Tier_3;
            Service_Type = retVal.Service_Type;
            Site = retVal.Site;
            Site_Group = retVal.Site_Group;
            Status = retVal.Status;
            Status_Reason = retVal.Status_Reason;
            Urgency = retVal.Urgency;
            VIP = retVal.VIP;
            ServiceCI = retVal.ServiceCI;
            ServiceCI_ReconID = retVal.ServiceCI_ReconID;
            HPD_CI = retVal.HPD_CI;
            HPD_CI_ReconID = retVal.HPD_CI_ReconID;
            HPD_CI_FormName = retVal.HPD_CI_FormName;
            z1D_CI_FormName = retVal.z1D_CI_FormName;
            // Assigned_Group is not among the out parameters; it is handed back as the return
            // value instead, so callers read it from the result of the call.
            return retVal.Assigned_Group;
        }
        
        /// <summary>
        /// Takes the request wrapper directly and returns the channel's task for the response
        /// wrapper unchanged, so the caller unpacks fields itself after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceResponse> HelpDesk_Query_ServiceAsync(Decisions.Remedy.IncidentManagement.HelpDesk_Query_ServiceRequest request) {
            return base.Channel.HelpDesk_Query_ServiceAsync(request);
        }
        
        /// <summary>
        /// Hidden explicit form of the list query; the public flat overload calls into it through a
        /// cast of this.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceResponse Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType.HelpDesk_QueryList_Service(Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceRequest request) {
            // Forwards unchanged; the whole response wrapper goes back to the flat overload, which
            // keeps only the record array.
            return base.Channel.HelpDesk_QueryList_Service(request);
        }
        
        /// <summary>
        /// Flat list query. Qualification is passed through as text, and startRecord and maxLimit
        /// also travel as strings rather than numbers, so a caller formats a count such as 50 as
        /// "50".
        /// </summary>
        public Decisions.Remedy.IncidentManagement.GetListOutputMapGetListValues[] HelpDesk_QueryList_Service(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Qualification, string startRecord, string maxLimit) {
            Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceRequest inValue = new Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Qualification = Qualification;
            // The paging values are copied into the wrapper as given, with no parsing or range
            // check on this side.
            inValue.startRecord = startRecord;
            inValue.maxLimit = maxLimit;
            // Goes through the explicit form, so the synchronous list query shares the same single
            // Channel call as direct wrapper callers.
            Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceResponse retVal = ((Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType)(this)).HelpDesk_QueryList_Service(inValue);
            // Only getListValues is handed back, and it is returned as is with no copy or null
            // check; any other member of the response wrapper is dropped here.
            return retVal.getListValues;
        }
        
        /// <summary>
        /// Explicit async form of the list query; the public flat async overload returns the task
        /// it produces.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceResponse> Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType.HelpDesk_QueryList_ServiceAsync(Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceRequest request) {
            // Returns the channel's task for the whole response wrapper without unpacking it.
            return base.Channel.HelpDesk_QueryList_ServiceAsync(request);
        }
        
        /// <summary>
        /// Builds the same wrapper as the synchronous list overload but returns the task for the
        /// whole response, so callers read getListValues themselves after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceResponse> HelpDesk_QueryList_ServiceAsync(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Qualification, string startRecord, string maxLimit) {
            Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceRequest inValue = new Decisions.Remedy.IncidentManagement.HelpDesk_QueryList_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Qualification = Qualification;
            inValue.startRecord = startRecord;
            inValue.maxLimit = maxLimit;
            // The task is returned unawaited, so this method adds no continuation and does no
            // unpacking of its own.
            return ((Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType)(this)).HelpDesk_QueryList_ServiceAsync(inValue);
        }
        
        /// <summary>
        /// Hidden explicit form of modify; the flat synchronous modify overload funnels into it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceResponse Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType.HelpDesk_Modify_Service(Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest request) {
            // Returns the response wrapper, which only callers of this explicit form or the async
            // forms ever see.
            return base.Channel.HelpDesk_Modify_Service(request);
        }
        
        /// <summary>
        /// Flat modify: every request field is a parameter, including the work-info entry and one
        /// attachment, and none is optional. Callers must pass a value for each enum and for the
        /// date, even when they mean to change only a few fields. It returns void because the
        /// response is dropped.
        /// </summary>
        public void HelpDesk_Modify_Service(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Categorization_Tier_1, string Categorization_Tier_2, string Categorization_Tier_3, string Closure_Manufacturer, string Closure_Product_Category_Tier1, string Closure_Product_Category_Tier2, string Closure_Product_Category_Tier3, string Closure_Product_Model_Version, string Closure_Product_Name, string Company, string Summary, string Notes, Decisions.Remedy.IncidentManagement.ImpactType Impact, string Manufacturer, string Product_Categorization_Tier_1, string Product_Categorization_Tier_2, string Product_Categorization_Tier_3, string Product_Model_Version, string Product_Name, Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source, string Resolution, string Resolution_Category, string Resolution_Category_Tier_2, string Resolution_Category_Tier_3, string Resolution_Method, Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type, Decisions.Remedy.IncidentManagement.StatusType Status, Decisions.Remedy.IncidentManagement.UrgencyType Urgency, string Action, string Work_Info_Summary, string Work_Info_Notes, Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_Type, System.DateTime Work_Info_Date, Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_Source, Decisions.Remedy.IncidentManagement.VIPType Work_Info_Locked, Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_Access, string Incident_Number, Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason, string ServiceCI, string ServiceCI_ReconID, string HPD_CI, string HPD_CI_ReconID, string HPD_CI_FormName, string z1D_CI_FormName, string WorkInfoAttachment1Name, byte[] WorkInfoAttachment1Data, int WorkInfoAttachment1OrigSize) {
            // Incident_Number comes late in the parameter list, after the work-info fields, so
            // named arguments are easier to keep right than positional ones when calling this
            // overload.
            Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest inValue = new Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Categorization_Tier_1 = Categorization_Tier_1;
            inValue.Categorization_Tier_2 = Categorization_Tier_2;
            inValue.Categorization_Tier_3 = Categorization_Tier_3;
            inValue.Closure_Manufacturer = Closure_Manufacturer;
            inValue.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            inValue.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            inValue.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            inValue.Closure_Product_Model_Version = Closure_Product_Model_Version;
            inValue.Closure_Product_Name = Closure_Product_Name;
            inValue.Company = Company;
            inValue.Summary = Summary;
            inValue.Notes = Notes;
            inValue.Impact = Impact;
            inValue.Manufacturer = Manufacturer;
            inValue.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            inValue.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            inValue.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            inValue.Product_Model_Version = Product_Model_Version;
            inValue.Product_Name = Product_Name;
            inValue.Reported_Source = Reported_Source;
            inValue.Resolution = Resolution;
            inValue.Resolution_Category = Resolution_Category;
            inValue.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            inValue.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            inValue.Resolution_Method = Resolution_Method;
            inValue.Service_Type = Service_Type;
            inValue.Status = Status;
            inValue.Urgency = Urgency;
            inValue.Action = Action;
            inValue.Work_Info_Summary = Work_Info_Summary;
            inValue.Work_Info_Notes = Work_Info_Notes;
            inValue.Work_Info_Type = Work_Info_Type;
            // Work_Info_Date is a non-nullable DateTime, so a caller with no date still has to
            // pass some value; default(DateTime) is DateTime.MinValue.
            inValue.Work_Info_Date = Work_Info_Date;
            inValue.Work_Info_Source = Work_Info_Source;
            // Work_Info_Locked is typed with VIPType, the same enum the query returns for the VIP
            // field.
            inValue.Work_Info_Locked = Work_Info_Locked;
            inValue.Work_Info_View_Access = Work_Info_View_Access;
            inValue.Incident_Number = Incident_Number;
            inValue.Status_Reason = Status_Reason;
            inValue.ServiceCI = ServiceCI;
            inValue.ServiceCI_ReconID = ServiceCI_ReconID;
            inValue.HPD_CI = HPD_CI;
            inValue.HPD_CI_ReconID = HPD_CI_ReconID;
            inValue.HPD_CI_FormName = HPD_CI_FormName;
            inValue.z1D_CI_FormName = z1D_CI_FormName;
            inValue.WorkInfoAttachment1Name = WorkInfoAttachment1Name;
            // The attachment array is assigned by reference, not copied, so the request holds the
            // caller's own array.
            inValue.WorkInfoAttachment1Data = WorkInfoAttachment1Data;
            // WorkInfoAttachment1OrigSize is taken from the caller as given, not computed from the
            // data array's length. After this last field, the wrapper goes through the explicit
            // synchronous form and its response is not kept.
            inValue.WorkInfoAttachment1OrigSize = WorkInfoAttachment1OrigSize;
            ((Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType)(this)).HelpDesk_Modify_Service(inValue);
        }
        
        /// <summary>
        /// Explicit async modify; unlike the flat synchronous form, this path hands the response
        /// wrapper back to the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceResponse> Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType.HelpDesk_Modify_ServiceAsync(Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest request) {
            // Returns the channel's task unchanged.
            return base.Channel.HelpDesk_Modify_ServiceAsync(request);
        }
        
        /// <summary>
        /// Async counterpart of the flat modify: same parameters and same field-by-field fill, but
        /// it returns the task for the response instead of discarding it. The two fill sequences
        /// have to be kept identical when fields change.
        /// </summary>
        public System.Threading.Tasks.Task<Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceResponse> HelpDesk_Modify_ServiceAsync(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Categorization_Tier_1, string Categorization_Tier_2, string Categorization_Tier_3, string Closure_Manufacturer, string Closure_Product_Category_Tier1, string Closure_Product_Category_Tier2, string Closure_Product_Category_Tier3, string Closure_Product_Model_Version, string Closure_Product_Name, string Company, string Summary, string Notes, Decisions.Remedy.IncidentManagement.ImpactType Impact, string Manufacturer, string Product_Categorization_Tier_1, string Product_Categorization_Tier_2, string Product_Categorization_Tier_3, string Product_Model_Version, string Product_Name, Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source, string Resolution, string Resolution_Category, string Resolution_Category_Tier_2, string Resolution_Category_Tier_3, string Resolution_Method, Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type, Decisions.Remedy.IncidentManagement.StatusType Status, Decisions.Remedy.IncidentManagement.UrgencyType Urgency, string Action, string Work_Info_Summary, string Work_Info_Notes, Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_Type, System.DateTime Work_Info_Date, Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_Source, Decisions.Remedy.IncidentManagement.VIPType Work_Info_Locked, Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_Access, string Incident_Number, Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason, string ServiceCI, string ServiceCI_ReconID, string HPD_CI, string HPD_CI_ReconID, string HPD_CI_FormName, string z1D_CI_FormName, string WorkInfoAttachment1Name, byte[] WorkInfoAttachment1Data, int WorkInfoAttachment1OrigSize) {
            Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest inValue = new Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Categorization_Tier_1 = Categorization_Tier_1;
            inValue.Categorization_Tier_2 = Categorization_Tier_2;
            inValue.Categorization_Tier_3 = Categorization_Tier_3;
            inValue.Closure_Manufacturer = Closure_Manufacturer;
            inValue.Closure_Product_Category_Tier1 = Closure_Product_Category_Tier1;
            inValue.Closure_Product_Category_Tier2 = Closure_Product_Category_Tier2;
            inValue.Closure_Product_Category_Tier3 = Closure_Product_Category_Tier3;
            inValue.Closure_Product_Model_Version = Closure_Product_Model_Version;
            inValue.Closure_Product_Name = Closure_Product_Name;
            inValue.Company = Company;
            inValue.Summary = Summary;
            inValue.Notes = Notes;
            inValue.Impact = Impact;
            inValue.Manufacturer = Manufacturer;
            inValue.Product_Categorization_Tier_1 = Product_Categorization_Tier_1;
            inValue.Product_Categorization_Tier_2 = Product_Categorization_Tier_2;
            inValue.Product_Categorization_Tier_3 = Product_Categorization_Tier_3;
            inValue.Product_Model_Version = Product_Model_Version;
            inValue.Product_Name = Product_Name;
            inValue.Reported_Source = Reported_Source;
            inValue.Resolution = Resolution;
            inValue.Resolution_Category = Resolution_Category;
            inValue.Resolution_Category_Tier_2 = Resolution_Category_Tier_2;
            inValue.Resolution_Category_Tier_3 = Resolution_Category_Tier_3;
            inValue.Resolution_Method = Resolution_Method;
            inValue.Service_Type = Service_Type;
            inValue.Status = Status;
            inValue.Urgency = Urgency;
            inValue.Action = Action;
            inValue.Work_Info_Summary = Work_Info_Summary;
            inValue.Work_Info_Notes = Work_Info_Notes;
            inValue.Work_Info_Type = Work_Info_Type;
            inValue.Work_Info_Date = Work_Info_Date;
            inValue.Work_Info_Source = Work_Info_Source;
            inValue.Work_Info_Locked = Work_Info_Locked;
            inValue.Work_Info_View_Access = Work_Info_View_Access;
            inValue.Incident_Number = Incident_Number;
            inValue.Status_Reason = Status_Reason;
            inValue.ServiceCI = ServiceCI;
            inValue.ServiceCI_ReconID = ServiceCI_ReconID;
            inValue.HPD_CI = HPD_CI;
            inValue.HPD_CI_ReconID = HPD_CI_ReconID;
            inValue.HPD_CI_FormName = HPD_CI_FormName;
            inValue.z1D_CI_FormName = z1D_CI_FormName;
            inValue.WorkInfoAttachment1Name = WorkInfoAttachment1Name;
            // As in the synchronous form, the caller's attachment array itself is stored in the
            // request, not a copy of it.
            inValue.WorkInfoAttachment1Data = WorkInfoAttachment1Data;
            inValue.WorkInfoAttachment1OrigSize = WorkInfoAttachment1OrigSize;
            // Returns the channel's task unawaited; the response wrapper is available when that
            // task completes.
            return ((Decisions.Remedy.IncidentManagement.HPD_IncidentInterface_WSPortTypePortType)(this)).HelpDesk_Modify_ServiceAsync(inValue);
        }
    }
}
