/*
 * Wraps the ServiceNow SOAP services for incidents and users as static steps: each public method
 * builds a fresh client from the credentials it is given, sends one or two SOAP messages, and maps
 * the reply onto ServiceNowTicket or ServiceNowUser. Incident clients send to the InstanceURLTask
 * setting exactly as stored. User clients keep only that setting's scheme, host and port and point
 * at the sys_user SOAP page. Close, reassign and update first look the ticket up by number to
 * learn its sys_id, then send an update keyed by that sys_id, so each costs two round trips. The
 * class holds no fields, so nothing carries over between calls, and the module settings are
 * fetched again every time a client is built.
 */
using System.ServiceModel;
using Decisions.ServiceNow.Incident;
using Decisions.ServiceNow.DataTypes;
using TorveNor.ServiceLayer;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;


namespace Decisions.ServiceNow
{
    /// <summary>
    /// Every public method takes the ServiceNow user name and password as its first two arguments
    /// and passes them to a new client on each call, so no login or session survives from one step
    /// to the next.
    /// </summary>
    [AutoRegisterMethodsOnClass(true, "Integration/Service Now")]
    public class ServiceNowSteps
    {
        /// <summary>
        /// Builds an incident client whose endpoint is the InstanceURLTask setting with nothing
        /// added or removed, so whatever that setting holds is the address every incident message
        /// goes to.
        /// </summary>
        private static ServiceNowSoapClient GetClientIncident(string username, string password)
        {
            // The binding comes from ServiceNowActions.runBinding, which both client builders
            // share, so changing it changes incident and user calls alike.
            var binding = ServiceNowActions.runBinding();
            var endpoint = new EndpointAddress(ModuleSettingsAccessor<ServiceNowModuleSettings>.GetSettings().InstanceURLTask);
            ServiceNowSoapClient client = new ServiceNowSoapClient(binding, endpoint);

            // The credentials are placed on ClientCredentials.UserName; whether WCF actually sends
            // them depends on the security mode of the binding that runBinding returns.
            client.ClientCredentials.UserName.UserName = username;
            client.ClientCredentials.UserName.Password = password;
            return client;
        }

        /// <summary>
        /// Builds a client for the sys_user service with the same binding as the incident client,
        /// but with an endpoint derived from the same InstanceURLTask setting instead of used as
        /// is.
        /// </summary>
        private static Decisions.ServiceNow.SysUserReference.ServiceNowSoapClient GetClientSysUser(string username, string password)
        {
            var binding = ServiceNowActions.runBinding();
            // The sys_user table of the instance that the module settings name.
            var instance = new System.Uri(ModuleSettingsAccessor<ServiceNowModuleSettings>.GetSettings().InstanceURLTask);
            var endpoint = new EndpointAddress(instance.GetLeftPart(System.UriPartial.Authority) + "/sys_user.do?SOAP");
            Decisions.ServiceNow.SysUserReference.ServiceNowSoapClient client = new Decisions.ServiceNow.SysUserReference.ServiceNowSoapClient(binding, endpoint);

            client.ClientCredentials.UserName.UserName = username;
            client.ClientCredentials.UserName.Password = password;
            return client;
        }

        /// <summary>
        /// Looks up one incident by number: the number is the only filter set on the getRecords
        /// message, and ServiceNowActions.runTicketMatch turns whatever records come back into the
        /// single ServiceNowTicket returned, so how several or zero matches are handled is decided
        /// there.
        /// </summary>
        public static ServiceNowTicket LookupTicketByTicketNumber(string userId, string password, string ticketNumber)
        {
            ServiceNowSoapClient clientIncident = GetClientIncident(userId, password);
            Decisions.ServiceNow.Incident.getRecords getTicket = new Decisions.ServiceNow.Incident.getRecords();
            Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[] getTicketResult = new Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[1];
            getTicket.number = ticketNumber;

            // One SOAP round trip; nothing in this method catches exceptions, so a fault or
            // transport error from the service reaches the caller unchanged.
            getTicketResult = clientIncident.getRecords(getTicket);
            ServiceNowTicket retVal = ServiceNowActions.runTicketMatch(getTicketResult);

            return retVal;
        }

        /// <summary>
        /// Fetches incidents with a getRecords message that sets no filter field, so the result is
        /// whatever the service returns for an unfiltered request, and each record becomes its own
        /// ServiceNowTicket in the order received.
        /// </summary>
        public static ServiceNowTicket[] GetAllTickets(string userId, string password)
        {
            ServiceNowSoapClient clientIncident = GetClientIncident(userId, password);
            Decisions.ServiceNow.Incident.getRecords getTicket = new Decisions.ServiceNow.Incident.getRecords();
            Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[] getTicketResult = new Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[10];
            List<ServiceNowTicket> incidentList = new List<ServiceNowTicket>();

            getTicketResult = clientIncident.getRecords(getTicket);
            foreach (Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult getTicketResponse in getTicketResult)
            {
                // A fresh ServiceNowTicket for every record keeps list entries independent;
                // reusing one object would leave every entry pointing at the last record.
                ServiceNowTicket tempIncident = new ServiceNowTicket();
                tempIncident.active = getTicketResponse.active;
                // Each Specified flag is copied together with its value: under the XmlSerializer
                // convention a value field paired with a Specified flag counts as present only
                // when the flag is true, so copying both preserves whether active, knowledge and
                // made_sla were actually supplied.
                tempIncident.activeSpecified = getTicketResponse.activeSpecified;
                tempIncident.activity_due = getTicketResponse.activity_due;
                tempIncident.approval = getTicketResponse.approval;
                tempIncident.approval_set = getTicketResponse.approval_set;
                tempIncident.assigned_to = getTicketResponse.assigned_to;
                tempIncident.assignment_group = getTicketResponse.assignment_group;
                tempIncident.business_duration = getTicketResponse.business_duration;
                tempIncident.business_stc = getTicketResponse.business_stc;
                tempIncident.calendar_duration = getTicketResponse.calendar_duration;
                tempIncident.calendar_stc = getTicketResponse.calendar_stc;
                tempIncident.caller_id = getTicketResponse.caller_id;
                tempIncident.category = getTicketResponse.category;
                tempIncident.caused_by = getTicketResponse.caused_by;
                tempIncident.child_incidents = getTicketResponse.child_incidents;
                tempIncident.close_code = getTicketResponse.close_code;
                tempIncident.close_notes = getTicketResponse.close_notes;
                tempIncident.closed_at = getTicketResponse.closed_at;
                tempIncident.closed_by = getTicketResponse.closed_by;
                tempIncident.cmdb_ci = getTicketResponse.cmdb_ci;
                tempIncident.comments_and_work_notes = getTicketResponse.comments_and_work_notes;
                tempIncident.company = getTicketResponse.company;
                tempIncident.contact_type = getTicketResponse.contact_type;
                tempIncident.correlation_display = getTicketResponse.correlation_display;
                tempIncident.correlation_id = getTicketResponse.correlation_id;
                tempIncident.delivery_plan = getTicketResponse.delivery_plan;
                tempIncident.delivery_task = getTicketResponse.delivery_task;
                tempIncident.description = getTicketResponse.description;
                tempIncident.due_date = getTicketResponse.due_date;
                tempIncident.escalation = getTicketResponse.escalation;
                tempIncident.expected_start = getTicketResponse.expected_start;
                tempIncident.follow_up = getTicketResponse.follow_up;
                tempIncident.group_list = getTicketResponse.group_list;
                tempIncident.impact = getTicketResponse.impact;
                tempIncident.incident_state = getTicketResponse.incident_state;
                tempIncident.knowledge = getTicketResponse.knowledge;
                tempIncident.knowledgeSpecified = getTicketResponse.knowledgeSpecified;
                tempIncident.location = getTicketResponse.location;
                tempIncident.made_sla = getTicketResponse.made_sla;
                tempIncident.made_slaSpecified = getTicketResponse.made_slaSpecified;
                tempIncident.notify = getTicketResponse.notify;
                // number and sys_id are the two keys the other steps depend on: callers pass
                // number back in as ticketNumber, and update messages are keyed by sys_id.
                tempIncident.number = getTicketResponse.number;
                tempIncident.opened_at = getTicketResponse.opened_at;
                tempIncident.opened_by = getTicketResponse.opened_by;
                tempIncident.order = getTicketResponse.order;
                tempIncident.parent = getTicketResponse.parent;
                tempIncident.parent_incident = getTicketResponse.parent_incident;
                tempIncident.priority = getTicketResponse.priority;
                tempIncident.problem_id = getTicketResponse.problem_id;
                tempIncident.reassignment_count = getTicketResponse.reassignment_count;
                tempIncident.reopen_count = getTicketResponse.reopen_count;
                tempIncident.resolved_at = getTicketResponse.resolved_at;
                tempIncident.resolved_by = getTicketResponse.resolved_by;
                tempIncident.rfc = getTicketResponse.rfc;
                tempIncident.severity = getTicketResponse.severity;
                tempIncident.short_description = getTicketResponse.short_description;
                tempIncident.sla_due = getTicketResponse.sla_due;
                tempIncident.state = getTicketResponse.state;
                tempIncident.subcategory = getTicketResponse.subcategory;
                tempIncident.sys_class_name = getTicketResponse.sys_class_name;
                tempIncident.sys_created_by = getTicketResponse.sys_created_by;
                tempIncident.sys_created_on = getTicketResponse.sys_created_on;
                tempIncident.sys_domain = getTicketResponse.sys_domain;
                tempIncident.sys_id = getTicketResponse.sys_id;
                tempIncident.sys_mod_count = getTicketResponse.sys_mod_count;
                tempIncident.sys_updated_by = getTicketResponse.sys_updated_by;
                tempIncident.sys_updated_on = getTicketResponse.sys_updated_on;
                tempIncident.time_worked = getTicketResponse.time_worked;
                tempIncident.u_tickets = getTicketResponse.u_tickets;
                tempIncident.upon_approval = getTicketResponse.upon_approval;
                tempIncident.upon_reject = getTicketResponse.upon_reject;
                tempIncident.urgency = getTicketResponse.urgency;
                tempIncident.user_input = getTicketResponse.user_input;
                tempIncident.watch_list = getTicketResponse.watch_list;
                tempIncident.work_end = getTicketResponse.work_end;
                tempIncident.work_notes_list = getTicketResponse.work_notes_list;
                tempIncident.work_start = getTicketResponse.work_start;
                incidentList.Add(tempIncident);
            }
            // An empty reply array produces an empty result array.
            return incidentList.ToArray();
        }

        /// <summary>
        /// Creates an incident: ServiceNowActions.runIncidentMatch fills the insert message from
        /// ticketToCreate, and the message it returns is the one sent. Only number and sys_id are
        /// copied from the reply into a new ticket, so every other field of the result keeps its
        /// default, and this method writes nothing back into ticketToCreate.
        /// </summary>
        public static ServiceNowTicket OpenTicket(string userId, string password, ServiceNowTicket ticketToCreate)
        {
            ServiceNowSoapClient clientIncident = GetClientIncident(userId, password);
            insert insertIncident = new insert();
            insertIncident = ServiceNowActions.runIncidentMatch(insertIncident, ticketToCreate);
            insertResponse insertIncidentResponse = new insertResponse();

            insertIncidentResponse = clientIncident.insert(insertIncident);

            ServiceNowTicket returnTicketInfo = new ServiceNowTicket();

            // The number returned by the service is the value LookupTicketByTicketNumber,
            // CloseTicket and ReassignTicket take as ticketNumber.
            returnTicketInfo.number = insertIncidentResponse.number;
            returnTicketInfo.sys_id = insertIncidentResponse.sys_id;

            return returnTicketInfo;
        }

        /// <summary>
        /// Closes an incident in two round trips: a getRecords filtered by number yields its
        /// sys_id, then an update keyed by that sys_id sets state, close notes and close code. The
        /// returned ticket carries only the sys_id from the update reply.
        /// </summary>
        public static ServiceNowTicket CloseTicket(string userId, string password, string ticketNumber)
        {
            ServiceNowSoapClient clientIncident = GetClientIncident(userId, password);
            Decisions.ServiceNow.Incident.update closeTicketVariables = new Decisions.ServiceNow.Incident.update();
            Decisions.ServiceNow.Incident.updateResponse closeTicketResponse = new Decisions.ServiceNow.Incident.updateResponse();
            Decisions.ServiceNow.Incident.getRecords ticketSysID = new Decisions.ServiceNow.Incident.getRecords();
            Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[] sysIdTicket = new Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[1];
            ticketSysID.number = ticketNumber;
            sysIdTicket = clientIncident.getRecords(ticketSysID);
            string tempSysId = string.Empty;
            // Each pass overwrites tempSysId, so with several matching records the sys_id of the
            // last one returned is used; with none, the loop body never runs and tempSysId stays
            // string.Empty, which is what goes into the update.
            foreach (Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult sysIdResponse in sysIdTicket)
            {
                tempSysId = sysIdResponse.sys_id;
            }
            string ticketCurrentSysId = tempSysId;
            closeTicketVariables.number = ticketNumber;
            closeTicketVariables.sys_id = ticketCurrentSysId;
            // These three values are fixed strings sent on every close and are never taken from
            // the caller; closing with other values means changing them here.
            closeTicketVariables.state = "Closed";
            closeTicketVariables.close_notes = "This Task is Closed";
            closeTicketVariables.close_code = "Solved (Permanently)";
            // Only number, sys_id and the three close fields are set on the message; every other
            // field of the update keeps its default value.
            closeTicketResponse = clientIncident.update(closeTicketVariables);

            ServiceNowTicket returnMessage = new ServiceNowTicket();
            returnMessage.sys_id = closeTicketResponse.sys_id;
            return returnMessage;
        }

        /// <summary>
        /// Reassigns an incident: its sys_id is found by number exactly as in CloseTicket, then an
        /// update setting only number, sys_id and assigned_to is sent. newUser goes to the service
        /// unchanged; no user record is looked up here.
        /// </summary>
        public static ServiceNowTicket ReassignTicket(string userId, string password, string ticketNumber, string newUser)
        {
            ServiceNowSoapClient clientIncident = GetClientIncident(userId, password);
            Decisions.ServiceNow.Incident.update reassignTicketVariables = new Decisions.ServiceNow.Incident.update();
            Decisions.ServiceNow.Incident.updateResponse reassignTicketResponse = new Decisions.ServiceNow.Incident.updateResponse();
            Decisions.ServiceNow.Incident.getRecords ticketSysID = new Decisions.ServiceNow.Incident.getRecords();
            Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[] sysIdTicket = new Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[1];
            ticketSysID.number = ticketNumber; //ticket number
            sysIdTicket = clientIncident.getRecords(ticketSysID);
            string tempSysId = string.Empty;
            foreach (Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult sysIdResponse in sysIdTicket)
            {
                tempSysId = sysIdResponse.sys_id;
            }
            string ticketCurrentSysId = tempSysId;

            reassignTicketVariables.number = ticketNumber; //Ticket number
            reassignTicketVariables.assigned_to = newUser; //Put new user IDor email address 
            reassignTicketVariables.sys_id = ticketCurrentSysId;

            ServiceNowTicket returnMessage = new ServiceNowTicket();
            reassignTicketResponse = clientIncident.update(reassignTicketVariables);

            // Only sys_id comes from the reply; number and assigned_to are copied from the request
            // message, so the result shows what was asked for, not what the service stored.
            returnMessage.sys_id = reassignTicketResponse.sys_id;
            returnMessage.number = reassignTicketVariables.number;
            returnMessage.assigned_to = reassignTicketVariables.assigned_to;
            return returnMessage;
        }

        /// <summary>
        /// Updates an incident from a whole ticket: its number drives the sys_id lookup,
        /// ServiceNowActions.runIncidentMatchUpdate fills the update message from the ticket, and
        /// the caller's own ticketToUpdate object is returned with sys_id replaced by the value in
        /// the reply.
        /// </summary>
        public static ServiceNowTicket UpdateTicket(string userId, string password, ServiceNowTicket ticketToUpdate)
        {
            ServiceNowSoapClient clientIncident = GetClientIncident(userId, password);
            Decisions.ServiceNow.Incident.update updateTicketVariables = new Decisions.ServiceNow.Incident.update();
            Decisions.ServiceNow.Incident.updateResponse updateTicketResponse = new Decisions.ServiceNow.Incident.updateResponse();
            Decisions.ServiceNow.Incident.getRecords ticketSysID = new Decisions.ServiceNow.Incident.getRecords();
            Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[] sysIdTicket = new Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[1];
            // ticketToUpdate.number is the only key for the lookup, and a null ticketToUpdate
            // throws NullReferenceException here before any call is made.
            ticketSysID.number = ticketToUpdate.number; //ticket number
            sysIdTicket = clientIncident.getRecords(ticketSysID);
            string tempSysId = string.Empty;
            foreach (Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult sysIdResponse in sysIdTicket)
            {
                tempSysId = sysIdResponse.sys_id;
            }
            string ticketCurrentSysId = tempSysId;

            updateTicketVariables = ServiceNowActions.runIncidentMatchUpdate(updateTicketVariables, ticketToUpdate);
            // sys_id is assigned after runIncidentMatchUpdate, so the looked-up value wins over
            // anything that method wrote into the field; swapping these two lines would let
            // runIncidentMatchUpdate decide which record is changed whenever it sets sys_id.
            updateTicketVariables.sys_id = ticketCurrentSysId;

            updateTicketResponse = clientIncident.update(updateTicketVariables);
            // This changes the caller's object: after the call, the ticket passed in holds the
            // sys_id from the reply.
            ticketToUpdate.sys_id = updateTicketResponse.sys_id;
            return ticketToUpdate;
        }

        /// <summary>
        /// Finds a user by email through the sys_user client. Every matching record is written into
        /// the same ServiceNowUser, so with several matches the last one returned wins, and with
        /// none the method returns a ServiceNowUser whose fields all keep their defaults, not null.
        /// </summary>
        public static ServiceNowUser LookupUserByEmail(string userId, string password, string emailAdress)
        {
            Decisions.ServiceNow.SysUserReference.ServiceNowSoapClient clientSysUser = GetClientSysUser(userId, password);
            Decisions.ServiceNow.SysUserReference.getRecords getUser = new Decisions.ServiceNow.SysUserReference.getRecords();
            Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult[] getUserResult = new Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult[1];
            getUser.email = emailAdress;
            ServiceNowUser userReturn = new ServiceNowUser();
            getUserResult = clientSysUser.getRecords(getUser);

            foreach (Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult resultsGetUser in getUserResult)
            {
                userReturn.accumulated_roles = resultsGetUser.accumulated_roles;
                userReturn.active = resultsGetUser.active;
                // Each Specified flag travels with its value, so the user still shows whether
                // active, internal_integration_user, locked_out, password_needs_reset, vip and
                // web_service_access_only were actually present in the reply.
                userReturn.activeSpecified = resultsGetUser.activeSpecified;
                userReturn.building = resultsGetUser.building;
                userReturn.city = resultsGetUser.city;
                userReturn.company = resultsGetUser.company;
                userReturn.cost_center = resultsGetUser.cost_center;
                userReturn.country = resultsGetUser.country;
                userReturn.date_format = resultsGetUser.date_format;
                userReturn.default_perspective = resultsGetUser.default_perspective;
                userReturn.department = resultsGetUser.department;
                userReturn.email = resultsGetUser.email;
                userReturn.employee_number = resultsGetUser.employee_number;
                userReturn.failed_attemps = resultsGetUser.failed_attempts;
                userReturn.first_name = resultsGetUser.first_name;
                userReturn.gender = resultsGetUser.gender;
                userReturn.home_phone = resultsGetUser.home_phone;
                userReturn.internal_integration_user = resultsGetUser.internal_integration_user;
                userReturn.internal_integration_userSpecified = resultsGetUser.internal_integration_userSpecified;
                userReturn.introduction = resultsGetUser.introduction;
                userReturn.last_login = resultsGetUser.last_login;
                userReturn.last_login_time = resultsGetUser.last_login_time;
                userReturn.last_name = resultsGetUser.last_name;
                userReturn.ldap_server = resultsGetUser.ldap_server;
                userReturn.location = resultsGetUser.location;
                userReturn.locked_out = resultsGetUser.locked_out;
                userReturn.locked_outSpecified = resultsGetUser.locked_outSpecified;
                userReturn.manager = resultsGetUser.manager;
                userReturn.middle_name = resultsGetUser.middle_name;
                userReturn.mobile_phone = resultsGetUser.mobile_phone;
                userReturn.name = resultsGetUser.name;
                userReturn.notification = resultsGetUser.notification;
                userReturn.password_needs_reset = resultsGetUser.password_needs_reset;
                userReturn.password_needs_resetSpecified = resultsGetUser.password_needs_resetSpecified;
                userReturn.phone = resultsGetUser.phone;
                userReturn.photo = resultsGetUser.photo;
                userReturn.preferred_language = resultsGetUser.preferred_language;
                userReturn.roles = resultsGetUser.roles;
                userReturn.schedule = resultsGetUser.schedule;
                userReturn.source = resultsGetUser.source;
                userReturn.state = resultsGetUser.state;
                userReturn.street = resultsGetUser.street;
                userReturn.sys_class_name = resultsGetUser.sys_class_name;
                userReturn.sys_created_by = resultsGetUser.sys_created_by;
                userReturn.sys_created_on = resultsGetUser.sys_created_on;
                userReturn.sys_domain = resultsGetUser.sys_domain;
                userReturn.sys_id = resultsGetUser.sys_id;
                userReturn.sys_mod_count = resultsGetUser.sys_mod_count;
                userReturn.sys_updated_by = resultsGetUser.sys_updated_by;
                userReturn.sys_updated_on = resultsGetUser.sys_updated_on;
                userReturn.time_format = resultsGetUser.time_format;
                userReturn.time_zone = resultsGetUser.time_zone;
                userReturn.title = resultsGetUser.title;
                userReturn.user_name = resultsGetUser.user_name;
                userReturn.user_password = resultsGetUser.user_password;
                userReturn.vip = resultsGetUser.vip;
                userReturn.vipSpecified = resultsGetUser.vipSpecified;
                userReturn.web_service_access_only = resultsGetUser.web_service_access_only;
                userReturn.web_service_access_onlySpecified = resultsGetUser.web_service_access_onlySpecified;
                userReturn.zip = resultsGetUser.zip;
            }
            return userReturn;
        }

        /// <summary>
        /// Returns the users the service reports for an active-only query, each converted into its
        /// own ServiceNowUser in reply order.
        /// </summary>
        public static ServiceNowUser[] GetAllUsers(string userId, string password)
        {
            Decisions.ServiceNow.SysUserReference.ServiceNowSoapClient clientSysUser = GetClientSysUser(userId, password);
            Decisions.ServiceNow.SysUserReference.getRecords getUserOrganizationGetAll = new Decisions.ServiceNow.SysUserReference.getRecords();
            getUserOrganizationGetAll.active = true;
            // activeSpecified must be true alongside active: XmlSerializer writes a value field
            // that has a matching Specified flag only when the flag is true, so without this line
            // active would be left out and the request would carry no filter at all.
            getUserOrganizationGetAll.activeSpecified = true;
            Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult[] userList = new Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult[10];
            userList = clientSysUser.getRecords(getUserOrganizationGetAll);
            List<ServiceNowUser> outputList = new List<ServiceNowUser>();
            // A null reply yields an empty array instead of an exception; an empty reply array
            // reaches the same result through the loop.
            if (userList != null)
            {
                foreach (Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult index in userList)
                {
                    // A new ServiceNowUser per record, unlike LookupUserByEmail, which reuses one
                    // object, so each array element keeps its own record.
                    ServiceNowUser tempUser = new ServiceNowUser();
                    tempUser.accumulated_roles = index.accumulated_roles;
                    tempUser.active = index.active;
                    tempUser.activeSpecified = index.activeSpecified;
                    tempUser.building = index.building;
                    tempUser.city = index.city;
                    tempUser.company = index.company;
                    tempUser.cost_center = index.cost_center;
                    tempUser.country = index.country;
                    tempUser.date_format = index.date_format;
                    tempUser.default_perspective = index.default_perspective;
                    tempUser.department = index.department;
                    tempUser.email = index.email;
                    tempUser.employee_number = index.employee_number;
                    tempUser.failed_attemps = index.failed_attempts;
                    tempUser.first_name = index.first_name;
                    tempUser.gender = index.gender;
                    tempUser.home_phone = index.home_phone;
                    tempUser.internal_integration_user = index.internal_integration_user;
                    tempUser.internal_integration_userSpecified = index.internal_integration_userSpecified;
                    tempUser.introduction = index.introduction;
                    tempUser.last_login = index.last_login;
                    tempUser.last_login_time = index.last_login_time;
                    tempUser.last_name = index.last_name;
                    tempUser.ldap_server = index.ldap_server;
                    tempUser.location = index.location;
                    tempUser.locked_out = index.locked_out;
                    tempUser.locked_outSpecified = index.locked_outSpecified;
                    tempUser.manager = index.manager;
                    tempUser.middle_name = index.middle_name;
                    tempUser.mobile_phone = index.mobile_phone;
                    tempUser.name = index.name;
                    tempUser.notification = index.notification;
                    tempUser.password_needs_reset = index.password_needs_reset;
                    tempUser.password_needs_resetSpecified = index.password_needs_resetSpecified;
                    tempUser.phone = index.phone;
                    tempUser.photo = index.photo;
                    tempUser.preferred_language = index.preferred_language;
                    tempUser.roles = index.roles;
                    tempUser.schedule = index.schedule;
                    tempUser.source = index.source;
                    tempUser.state = index.state;
                    tempUser.street = index.street;
                    tempUser.sys_class_name = index.sys_class_name;
                    tempUser.sys_created_by = index.sys_created_by;
                    tempUser.sys_created_on = index.sys_created_on;
                    tempUser.sys_domain = index.sys_domain;
                    tempUser.sys_id = index.sys_id;
                    tempUser.sys_mod_count = index.sys_mod_count;
                    tempUser.sys_updated_by = index.sys_updated_by;
                    tempUser.sys_updated_on = index.sys_updated_on;
                    tempUser.time_format = index.time_format;
                    tempUser.time_zone = index.time_zone;
                    tempUser.title = index.title;
                    tempUser.user_name = index.user_name;
                    tempUser.user_password = index.user_password;
                    tempUser.vip = index.vip;
                    tempUser.vipSpecified = index.vipSpecified;
                    tempUser.web_service_access_only = index.web_service_access_only;
                    tempUser.web_service_access_onlySpecified = index.web_service_access_onlySpecified;
                    tempUser.zip = index.zip;
                    outputList.Add(tempUser);
                }
            }
            return outputList.ToArray();
        }
    }
}
