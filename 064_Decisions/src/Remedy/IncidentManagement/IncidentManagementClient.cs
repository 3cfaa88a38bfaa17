/*
 * Wraps two SOAP endpoints of the incident web service as workflow steps: one endpoint creates
 * incidents, and the other queries, lists and modifies them. Both constructors fill two parallel
 * credential objects, one per generated proxy type, and then call InitClients, which builds one
 * shared binding and the two proxies; every public method depends on this having run.
 * CreateIncident maps the caller's request onto the create proxy's type and fills several fields
 * with fixed values. AddCommentToIncident and CloseIncident run GetIncident, then Copy, then a
 * modify call, so each sends the incident's current values together with the new work-info entry.
 */
using Decisions.Remedy.IncidentManagement.Create;
using Decisions.RemedyIncident;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.Remedy.IncidentManagement
{
    [AutoRegisterMethodsOnClass(false, "Integration/BMC Remedy")]
    public class IncidentManagementClient
    {
        /// <summary>
        /// Proxy for the endpoint that queries, lists and modifies incidents; InitClients points it
        /// at the HPD_IncidentInterface_WS web service name.
        /// </summary>
        HPD_IncidentInterface_WSPortTypePortTypeClient IncidentClient;
        /// <summary>
        /// Proxy for the create endpoint; only CreateIncident uses it.
        /// </summary>
        HPD_IncidentInterface_Create_WSPortTypePortTypeClient CreateIncidentClient;

        /// <summary>
        /// Credentials for IncidentClient calls. The two proxies each have their own generated
        /// AuthenticationInfo type, so the same user name and password are held twice.
        /// </summary>
        AuthenticationInfo AuthInfo;
        /// <summary>
        /// The same credentials in the create proxy's type; ModifyIncident also copies these fields
        /// into a fresh AuthenticationInfo.
        /// </summary>
        Create.AuthenticationInfo CreateAuthInfo;

        /// <summary>
        /// Reads host, server name and credentials from the stored module settings when the
        /// instance is made, so settings changed later reach only new instances.
        /// </summary>
        public IncidentManagementClient()
        {
            RemedyStepsSettings remedySettings = ModuleSettingsAccessor<RemedyStepsSettings>.GetSettings();
            AuthInfo = new AuthenticationInfo()
            {
                userName = remedySettings.UserName,
                password = remedySettings.Password,
            };
            CreateAuthInfo = new Create.AuthenticationInfo()
            {
                userName = remedySettings.UserName,
                password = remedySettings.Password,
            };
            InitClients(remedySettings.Host, remedySettings.ServerName);
        }
        /// <summary>
        /// Lets a caller supply the connection values directly instead of using the stored
        /// settings; the credentials are filled first and the proxies are built last, as in the
        /// settings constructor.
        /// </summary>
        public IncidentManagementClient(string host, string serverName, string userName, string password)
        {
            AuthInfo = new AuthenticationInfo()
            {
                userName = userName,
                password = password,
            };
            CreateAuthInfo = new Create.AuthenticationInfo()
            {
                userName = userName,
                password = password,
            };
            InitClients(host, serverName);
        }

        private void InitClients(string host, string serverName)
        {
            var myBindings = CreateHttpBinding();
            if (host != null && host.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                myBindings.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            var myEndpoint = new EndpointAddress(
                    $"{host}/arsys/services/ARService?server={serverName}&webService=HPD_IncidentInterface_WS");
            var myCreateEndpoint = new EndpointAddress(
                $"{host}/arsys/services/ARService?server={serverName}&webService=HPD_IncidentInterface_Create_WS");
            // Both proxies are handed the same binding instance, so the security mode set above
            // applies to both.
            IncidentClient = new HPD_IncidentInterface_WSPortTypePortTypeClient(myBindings, myEndpoint);
            CreateIncidentClient = new HPD_IncidentInterface_Create_WSPortTypePortTypeClient(myBindings, myCreateEndpoint);
        }
        /// <summary>
        /// Raises the message size and reader quota limits to int.MaxValue. WCF defaults, such as
        /// 65,536 bytes for MaxReceivedMessageSize, would reject larger replies like long lists or
        /// attachment data.
        /// </summary>
        private static BasicHttpBinding CreateHttpBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;

            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            return binding;
        }

        /// <summary>
        /// Sends a new incident through the create endpoint and returns the Incident_Number from
        /// the reply. Most fields are copied from the caller's request, but Impact, Urgency,
        /// Reported_Source, Service_Type, Status, Status_Reason, Action and the Work_Info type,
        /// date, source, lock and access fields are set here regardless of the input.
        /// </summary>
        [AutoRegisterMethod("Create Incident")]
        public string CreateIncident(RemedyIncident.HelpDesk_Submit_ServiceRequest IncidentToCreate)
        {
            try
            {
                Create.HelpDesk_Submit_ServiceRequest remedyIncident = new Create.HelpDesk_Submit_ServiceRequest()
                {
                    AuthenticationInfo = CreateAuthInfo,

                    Assigned_Group = IncidentToCreate.Assigned_Group,
                    Assigned_Group_Shift_Name = IncidentToCreate.Assigned_Group_Shift_Name,
                    Assigned_Support_Company = IncidentToCreate.Assigned_Support_Company,
                    Assigned_Support_Organization = IncidentToCreate.Assigned_Support_Organization,
                    Assignee = IncidentToCreate.Assignee,
                    Categorization_Tier_1 = IncidentToCreate.Categorization_Tier_1,
                    Categorization_Tier_2 = IncidentToCreate.Categorization_Tier_2,
                    Categorization_Tier_3 = IncidentToCreate.Categorization_Tier_3,
                    CI_Name = IncidentToCreate.CI_Name,
                    Closure_Manufacturer = IncidentToCreate.Closure_Manufacturer,
                    Closure_Product_Category_Tier1 = IncidentToCreate.Closure_Product_Category_Tier1,
                    Closure_Product_Category_Tier2 = IncidentToCreate.Closure_Product_Category_Tier2,
                    Closure_Product_Category_Tier3 = IncidentToCreate.Closure_Product_Category_Tier3,
                    Closure_Product_Model_Version = IncidentToCreate.Closure_Product_Model_Version,
                    Closure_Product_Name = IncidentToCreate.Closure_Product_Name,
                    Department = IncidentToCreate.Department,
                    First_Name = IncidentToCreate.First_Name,
                    Impact = Create.ImpactType.Item1ExtensiveWidespread,
                    Last_Name = IncidentToCreate.Last_Name,
                    Lookup_Keyword = IncidentToCreate.Lookup_Keyword,
                    Manufacturer = IncidentToCreate.Manufacturer,
                    Notes = IncidentToCreate.Notes,
                    Product_Categorization_Tier_1 = IncidentToCreate.Product_Categorization_Tier_1,
                    Product_Categorization_Tier_2 = IncidentToCreate.Product_Categorization_Tier_2,
                    Product_Categorization_Tier_3 = IncidentToCreate.Product_Categorization_Tier_3,
                    Product_Model_Version = IncidentToCreate.Product_Model_Version,
                    Product_Name = IncidentToCreate.Product_Name,
                    Reported_Source = Create.Reported_SourceType.Other,
                    Resolution = IncidentToCreate.Resolution,
                    Resolution_Category_Tier_1 = IncidentToCreate.Resolution_Category_Tier_1,
                    Resolution_Category_Tier_2 = IncidentToCreate.Resolution_Category_Tier_2,
                    Resolution_Category_Tier_3 = IncidentToCreate.Resolution_Category_Tier_3,
                    Service_Type = Create.Service_TypeType.UserServiceRequest,
                    Status = Create.StatusType.New,
                    Action = "CREATE",
                    Summary = IncidentToCreate.Summary,
                    Urgency = Create.UrgencyType.Item1Critical,
                    Work_Info_Summary = IncidentToCreate.Work_Info_Summary,
                    Work_Info_Notes = IncidentToCreate.Work_Info_Notes,
                    Work_Info_Type = Create.Work_Info_TypeType.CustomerCommunication,
                    Work_Info_Date = DateTime.Now,
                    Work_Info_Source = Create.Work_Info_SourceType.Other,
                    Work_Info_Locked = Create.Create_RequestType.No,
                    Work_Info_View_Access = Create.Work_Info_View_AccessType.Internal,
                    Middle_Initial = IncidentToCreate.Middle_Initial,
                    Status_Reason = Create.Status_ReasonType.Request,
                    Direct_Contact_First_Name = IncidentToCreate.Direct_Contact_First_Name,
                    Direct_Contact_Middle_Initial = IncidentToCreate.Direct_Contact_Middle_Initial,
                    Direct_Contact_Last_Name = IncidentToCreate.Direct_Contact_Last_Name,
                    TemplateID = IncidentToCreate.TemplateID,
                    ServiceCI = IncidentToCreate.ServiceCI,
                    ServiceCI_ReconID = IncidentToCreate.ServiceCI_ReconID,
                    HPD_CI = IncidentToCreate.HPD_CI,
                    HPD_CI_ReconID = IncidentToCreate.HPD_CI_ReconID,
                    HPD_CI_FormName = IncidentToCreate.HPD_CI_FormName,
                    WorkInfoAttachment1Name = IncidentToCreate.WorkInfoAttachment1Name,
                    WorkInfoAttachment1Data = IncidentToCreate.WorkInfoAttachment1Data,
                    WorkInfoAttachment1OrigSize = IncidentToCreate.WorkInfoAttachment1OrigSize,
                };
                // Called through the service contract interface rather than the client class. The
                // reply's Incident_Number is the identifier the other methods take as
                // incidentNumber.
                var response = ((HPD_IncidentInterface_Create_WSPortTypePortType)CreateIncidentClient).HelpDesk_Submit_Service(remedyIncident);
                return response.Incident_Number;
            }
            catch (FaultException ex)
            {
                // Only SOAP faults are rewrapped. The new exception keeps the fault's message and
                // the fault's own inner exception, not the FaultException itself; other failures
                // pass through unchanged.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Appends a work-info note to an existing incident in two service calls: a query for the
        /// current record, then a modify request built from it. The number is set explicitly
        /// because Copy does not carry Incident_Number over.
        /// </summary>
        [AutoRegisterMethod("Add Comment To Incident")]
        public void AddCommentToIncident(string incidentNumber, string note)
        {
            var incident = GetIncident(incidentNumber);
            var incidentRequest = Copy(incident);

            
            // Copy leaves AuthenticationInfo and Action unset, so both must be filled before the
            // modify call.
            incidentRequest.AuthenticationInfo = this.AuthInfo;
            incidentRequest.Action = "MODIFY";
            incidentRequest.Incident_Number = incidentNumber;
            incidentRequest.Work_Info_Summary = "Notes added from Decisions";
            incidentRequest.Work_Info_Notes = note;
            ((HPD_IncidentInterface_WSPortTypePortType)IncidentClient).HelpDesk_Modify_Service(incidentRequest);
        }


        /// <summary>
        /// Sends a caller-built modify request after forcing Action to MODIFY and attaching
        /// credentials. Unlike the comment and close steps, it does not read the current incident
        /// first.
        /// </summary>
        [AutoRegisterMethod("Modify Incident")]
        public void ModifyIncident(RemedyIncident.HelpDesk_Modify_ServiceRequest incident)
        {
            var remedySource = (HelpDesk_Modify_ServiceRequest)incident.GetRemedyTypeFromThis();
            remedySource.Action = "MODIFY";
            // Credentials come from CreateAuthInfo but are copied field by field into the modify
            // proxy's AuthenticationInfo type, since the two generated types are distinct. The
            // authentication, locale and timeZone fields are carried too, though the constructors
            // set only user name and password.
            remedySource.AuthenticationInfo = new AuthenticationInfo()
            {
                authentication = CreateAuthInfo.authentication,
                locale = CreateAuthInfo.locale,
                password = CreateAuthInfo.password,
                timeZone = CreateAuthInfo.timeZone,
                userName = CreateAuthInfo.userName
            };
            ((HPD_IncidentInterface_WSPortTypePortType)IncidentClient).HelpDesk_Modify_Service(remedySource);
        }

        /// <summary>
        /// Closes an incident with the same query, copy and modify sequence as
        /// AddCommentToIncident. The note becomes both the work-info text and the Resolution,
        /// replacing the resolution that Copy brought over.
        /// </summary>
        [AutoRegisterMethod("Close Incident")]
        public void CloseIncident(string incidentNumber, string note)
        {
            var incident = GetIncident(incidentNumber);
            var incidentRequest = Copy(incident);

            
            incidentRequest.AuthenticationInfo = this.AuthInfo;
            incidentRequest.Action = "MODIFY";
            incidentRequest.Incident_Number = incidentNumber;
            incidentRequest.Work_Info_Summary = "Closed by Decisions";
            incidentRequest.Work_Info_Notes = note;
            incidentRequest.Status = StatusType.Closed;
            incidentRequest.Status_Reason = Status_ReasonType.NoFurtherActionRequired;
            incidentRequest.Resolution = note;

            ((HPD_IncidentInterface_WSPortTypePortType)IncidentClient).HelpDesk_Modify_Service(incidentRequest);
        }

        /// <summary>
        /// Calls the list query with two empty strings and maxCount as text (25 is sent as "25").
        /// Each returned row is then wrapped in the serializable RemedyIncident type through its
        /// converting constructor.
        /// </summary>
        [AutoRegisterMethod("List Incidents")]
        public RemedyIncident.GetListOutputMapGetListValues[] ListIncidents(int maxCount)
        {
            var remedyArray = IncidentClient.HelpDesk_QueryList_Service(AuthInfo, "", "", maxCount.ToString());
            var incidents = new List<RemedyIncident.GetListOutputMapGetListValues>();

            foreach (var remedyIncident in remedyArray)
            {
                incidents.Add(new RemedyIncident.GetListOutputMapGetListValues(remedyIncident));
            }

            return incidents.ToArray();
        }

        /// <summary>
        /// Returns the raw query reply for one incident number; it is also the first step of
        /// AddCommentToIncident and CloseIncident.
        /// </summary>
        [AutoRegisterMethod("Get Incident by Number")]
        public HelpDesk_Query_ServiceResponse GetIncident(string incidentNumber)
        {
            var incidentRequest = new HelpDesk_Query_ServiceRequest();

            incidentRequest.AuthenticationInfo = this.AuthInfo;
            incidentRequest.Incident_Number = incidentNumber;

            return ((HPD_IncidentInterface_WSPortTypePortType)IncidentClient).HelpDesk_Query_Service(incidentRequest);
        }

        /// <summary>
        /// Maps a query reply onto a new modify request so the modify call repeats the incident's
        /// current values. Incident_Number, AuthenticationInfo and Action are not set here; the
        /// callers fill them.
        /// </summary>
        private HelpDesk_Modify_ServiceRequest Copy(HelpDesk_Query_ServiceResponse incident)
        {
            var incidentRequest = new HelpDesk_Modify_ServiceRequest();

            incidentRequest.Categorization_Tier_1 = incident.Categorization_Tier_1;
            incidentRequest.Categorization_Tier_2 = incident.Categorization_Tier_2;
            incidentRequest.Categorization_Tier_3 = incident.Categorization_Tier_3;
            incidentRequest.Closure_Manufacturer = incident.Closure_Manufacturer;
            incidentRequest.Closure_Product_Category_Tier1 = incident.Closure_Product_Category_Tier1;
            incidentRequest.Closure_Product_Category_Tier2 = incident.Closure_Product_Category_Tier2;
            incidentRequest.Closure_Product_Category_Tier3 = incident.Closure_Product_Category_Tier3;
            incidentRequest.Closure_Product_Model_Version = incident.Closure_Product_Model_Version;
            incidentRequest.Closure_Product_Name = incident.Closure_Product_Name;
            incidentRequest.Company = incident.Company;
            incidentRequest.Summary = incident.Summary;
            incidentRequest.Notes = incident.Notes;
            incidentRequest.Impact = incident.Impact;
            incidentRequest.Manufacturer = incident.Manufacturer;
            incidentRequest.Product_Categorization_Tier_1 = incident.Product_Categorization_Tier_1;
            incidentRequest.Product_Categorization_Tier_2 = incident.Product_Categorization_Tier_2;
            incidentRequest.Product_Categorization_Tier_3 = incident.Product_Categorization_Tier_3;
            incidentRequest.Product_Model_Version = incident.Product_Model_Version;
            incidentRequest.Product_Name = incident.Product_Name;
            incidentRequest.Reported_Source = incident.Reported_Source;
            incidentRequest.Resolution = incident.Resolution;
            incidentRequest.Resolution_Category = incident.Resolution_Category;
            incidentRequest.Resolution_Category_Tier_2 = incident.Resolution_Category_Tier_2;
            incidentRequest.Resolution_Category_Tier_3 = incident.Resolution_Category_Tier_3;
            incidentRequest.Service_Type = incident.Service_Type;
            incidentRequest.Status = incident.Status;
            incidentRequest.Urgency = incident.Urgency;
            incidentRequest.Status_Reason = incident.Status_Reason;
            incidentRequest.ServiceCI = incident.ServiceCI;
            incidentRequest.ServiceCI_ReconID = incident.ServiceCI_ReconID;
            incidentRequest.HPD_CI = incident.HPD_CI;
            incidentRequest.HPD_CI_ReconID = incident.HPD_CI_ReconID;
            incidentRequest.HPD_CI_FormName = incident.HPD_CI_FormName;
            incidentRequest.z1D_CI_FormName = incident.z1D_CI_FormName;

            //Resets since you're not dealing with them anyways if you're calling this function:
            incidentRequest.Resolution_Method = "";
            incidentRequest.Work_Info_Summary = "";
            incidentRequest.Work_Info_Notes = "";
            // The work-info fields get defaults for a fresh entry. Callers then overwrite the
            // summary and notes, and the date is the local time at which Copy runs.
            incidentRequest.Work_Info_Type = Work_Info_TypeType.CustomerCommunication;
            incidentRequest.Work_Info_Date = DateTime.Now;
            incidentRequest.Work_Info_Source = Work_Info_SourceType.Other;
            // Work_Info_Locked takes VIPType.No, so in this proxy the lock flag shares the VIP
            // enum type.
            incidentRequest.Work_Info_Locked = VIPType.No;
            incidentRequest.Work_Info_View_Access = Work_Info_View_AccessType.Internal;

            return incidentRequest;
        }
    }
}
