// Stand-in for the AR System SOAP service at {host}/arsys/services/ARService?server=...&webService=...:
// the incident web services HPD_IncidentInterface_WS (query, list, modify) and
// HPD_IncidentInterface_Create_WS (submit), on the messages 064's proxies declare. It keeps the
// incidents it is sent while it runs; each call's AuthenticationInfo header must name its user,
// and the address must name its server.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Decisions.Remedy.IncidentManagement;
using Create = Decisions.Remedy.IncidentManagement.Create;

namespace RemedyServer
{
    [ServiceContract(Namespace = "urn:HPD_IncidentInterface_WS")]
    public interface IARService
    {
        [OperationContract(Action = "urn:HPD_IncidentInterface_WS/HelpDesk_Query_Service", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        HelpDesk_Query_ServiceResponse HelpDesk_Query_Service(HelpDesk_Query_ServiceRequest request);

        [OperationContract(Action = "urn:HPD_IncidentInterface_WS/HelpDesk_QueryList_Service", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        HelpDesk_QueryList_ServiceResponse HelpDesk_QueryList_Service(HelpDesk_QueryList_ServiceRequest request);

        [OperationContract(Action = "urn:HPD_IncidentInterface_WS/HelpDesk_Modify_Service", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        HelpDesk_Modify_ServiceResponse HelpDesk_Modify_Service(HelpDesk_Modify_ServiceRequest request);

        [OperationContract(Action = "urn:HPD_IncidentInterface_Create_WS/HelpDesk_Submit_Service", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Create.HelpDesk_Submit_ServiceResponse HelpDesk_Submit_Service(Create.HelpDesk_Submit_ServiceRequest request);
    }

    /// <summary>A work-info entry of an incident: a note added to it.</summary>
    public class WorkInfo
    {
        public string Summary { get; set; }

        public string Notes { get; set; }

        public string SubmittedBy { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class ARService : IARService
    {
        private static readonly string[] WorkInfoFields = { "Work_Info_Summary", "Work_Info_Notes", "Work_Info_Type", "Work_Info_Date", "Work_Info_Source", "Work_Info_Locked", "Work_Info_View_Access" };

        private readonly string serverName;
        private readonly string userName;
        private readonly string password;
        private readonly List<Dictionary<string, object>> incidents = new List<Dictionary<string, object>>();
        private readonly Dictionary<string, List<WorkInfo>> workLog = new Dictionary<string, List<WorkInfo>>();

        public ARService(string serverName, string userName, string password)
        {
            this.serverName = serverName;
            this.userName = userName;
            this.password = password;
        }

        /// <summary>The work-info entries of an incident, oldest first.</summary>
        public WorkInfo[] WorkLog(string incidentNumber)
        {
            lock (incidents)
            {
                List<WorkInfo> log;
                return workLog.TryGetValue(incidentNumber, out log) ? log.ToArray() : new WorkInfo[0];
            }
        }

        /// <summary>Checks the server the address names and the user of the AuthenticationInfo header.</summary>
        private string Authenticate()
        {
            string server = HttpUtility.ParseQueryString(OperationContext.Current.IncomingMessageHeaders.To.Query)["server"];
            if (!string.Equals(server, serverName, StringComparison.OrdinalIgnoreCase))
            {
                throw new FaultException("ERROR (90): Cannot establish a network connection to the AR System server; " + server);
            }
            var headers = OperationContext.Current.IncomingMessageHeaders;
            for (int i = 0; i < headers.Count; i++)
            {
                if (headers[i].Name == "AuthenticationInfo")
                {
                    // Mono's client writes the header's members under their field names (userNameField).
                    XElement info = XElement.Load(headers.GetReaderAtHeader(i));
                    Func<string, string> member = name => info.Elements().Where(e => e.Name.LocalName == name || e.Name.LocalName == name + "Field").Select(e => e.Value).FirstOrDefault();
                    string user = member("userName");
                    string secret = member("password");
                    if (user == userName && secret == password)
                    {
                        return user;
                    }
                    break;
                }
            }
            throw new FaultException("ERROR (623): Authentication failed");
        }

        public Create.HelpDesk_Submit_ServiceResponse HelpDesk_Submit_Service(Create.HelpDesk_Submit_ServiceRequest request)
        {
            string user = Authenticate();
            lock (incidents)
            {
                // No required field is checked and no workflow runs on a submit here; AR System
                // rejects a submit that leaves a required field blank.
                Dictionary<string, object> incident = Members(request).Where(m => m.Value != null && !WorkInfoFields.Contains(m.Key)).ToDictionary(m => m.Key, m => m.Value);
                string number = "INC" + (incidents.Count + 1).ToString("D12", CultureInfo.InvariantCulture);
                incident["Incident_Number"] = number;
                incident["Submitter"] = user;
                incident["Submit_Date"] = DateTime.Now.ToString("s", CultureInfo.InvariantCulture);
                // A submit that sends no VIP or sensitivity gets the plain ones.
                if (!incident.ContainsKey("VIP"))
                    incident["VIP"] = "No";
                if (!incident.ContainsKey("Contact_Sensitivity"))
                    incident["Contact_Sensitivity"] = "Standard";
                Prioritize(incident);
                incidents.Add(incident);
                workLog[number] = new List<WorkInfo>();
                // Of the work-info fields, only summary and notes are kept, with the submitter;
                // type, date, source, locked and view access are dropped, whereas AR System stores
                // them with the work-info entry.
                AddWorkInfo(number, request.Work_Info_Summary, request.Work_Info_Notes, user);
                return new Create.HelpDesk_Submit_ServiceResponse { Incident_Number = number };
            }
        }

        public HelpDesk_Query_ServiceResponse HelpDesk_Query_Service(HelpDesk_Query_ServiceRequest request)
        {
            Authenticate();
            lock (incidents)
            {
                return Fill(new HelpDesk_Query_ServiceResponse(), Find(request.Incident_Number));
            }
        }

        public HelpDesk_QueryList_ServiceResponse HelpDesk_QueryList_Service(HelpDesk_QueryList_ServiceRequest request)
        {
            Authenticate();
            int start, limit;
            int.TryParse(request.startRecord, out start);
            if (!int.TryParse(request.maxLimit, out limit))
            {
                limit = int.MaxValue;
            }
            // A qualification is 'Field' = "value" terms joined by AND; an empty one matches all.
            List<KeyValuePair<string, string>> terms = new List<KeyValuePair<string, string>>();
            // Only this narrow form is understood in this stub; AR System qualifications also
            // allow OR, NOT, parentheses, LIKE and other operators, which here give ERROR (1587).
            // Spaces in a field name become underscores so that the name matches the message
            // member names.
            foreach (string term in Regex.Split(request.Qualification ?? "", @"\s+AND\s+", RegexOptions.IgnoreCase).Where(t => t.Trim().Length > 0))
            {
                Match match = Regex.Match(term.Trim(), "^'([^']+)'\\s*=\\s*\"(.*)\"$");
                if (!match.Success)
                {
                    throw new FaultException("ERROR (1587): Bad qualification line format; " + term);
                }
                terms.Add(new KeyValuePair<string, string>(match.Groups[1].Value.Replace(' ', '_'), match.Groups[2].Value));
            }
            lock (incidents)
            {
                GetListOutputMapGetListValues[] found = incidents
                    .Where(i => terms.All(t => i.ContainsKey(t.Key) && string.Equals(Convert.ToString(i[t.Key], CultureInfo.InvariantCulture), t.Value, StringComparison.OrdinalIgnoreCase)))
                    .Skip(Math.Max(start, 0)).Take(limit)
                    .Select(i => Fill(new GetListOutputMapGetListValues(), i)).ToArray();
                if (found.Length == 0)
                {
                    throw new FaultException("ERROR (302): Entry does not exist in database");
                }
                return new HelpDesk_QueryList_ServiceResponse { getListValues = found };
            }
        }

        public HelpDesk_Modify_ServiceResponse HelpDesk_Modify_Service(HelpDesk_Modify_ServiceRequest request)
        {
            string user = Authenticate();
            lock (incidents)
            {
                Dictionary<string, object> incident = Find(request.Incident_Number);
                // Every non-null member overwrites the incident's value, with none of the status
                // or field checks that AR System filters may apply to a modify.
                foreach (KeyValuePair<string, object> change in Members(request).Where(m => m.Value != null && !WorkInfoFields.Contains(m.Key) && m.Key != "Action"))
                {
                    incident[change.Key] = change.Value;
                }
                Prioritize(incident);
                AddWorkInfo(request.Incident_Number, request.Work_Info_Summary, request.Work_Info_Notes, user);
                return new HelpDesk_Modify_ServiceResponse();
            }
        }

        /// <summary>
        /// The priority that an incident's impact (columns, 1-Extensive to 4-Minor) and urgency (rows,
        /// 1-Critical to 4-Low) give.
        /// </summary>
        private static readonly string[,] Priorities =
        {
            { "Critical", "Critical", "High", "High" },
            { "Critical", "High", "High", "Medium" },
            { "High", "Medium", "Medium", "Medium" },
            { "Low", "Low", "Low", "Low" },
        };

        private static void Prioritize(Dictionary<string, object> incident)
        {
            object impact, urgency;
            if (incident.TryGetValue("Impact", out impact) && incident.TryGetValue("Urgency", out urgency))
            {
                incident["Priority"] = Priorities[Convert.ToInt32(urgency, CultureInfo.InvariantCulture), Convert.ToInt32(impact, CultureInfo.InvariantCulture)];
            }
        }

        private void AddWorkInfo(string number, string summary, string notes, string user)
        {
            if (!string.IsNullOrEmpty(summary) || !string.IsNullOrEmpty(notes))
            {
                workLog[number].Add(new WorkInfo { Summary = summary, Notes = notes, SubmittedBy = user });
            }
        }

        private Dictionary<string, object> Find(string number)
        {
            Dictionary<string, object> incident = incidents.FirstOrDefault(i => (string)i["Incident_Number"] == number);
            if (incident == null)
            {
                throw new FaultException("ERROR (302): Entry does not exist in database; " + number);
            }
            return incident;
        }

        /// <summary>The public fields and properties of a message (not its AuthenticationInfo), by name.</summary>
        private static IEnumerable<KeyValuePair<string, object>> Members(object message)
        {
            Type type = message.GetType();
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => new KeyValuePair<string, object>(f.Name, f.GetValue(message)))
                .Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                    .Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(message))))
                .Where(m => m.Key != "AuthenticationInfo");
        }

        /// <summary>Sets each public field and property of target that the incident has a value for.</summary>
        private static T Fill<T>(T target, Dictionary<string, object> incident)
        {
            foreach (KeyValuePair<string, object> value in incident)
            {
                FieldInfo field = typeof(T).GetField(value.Key);
                PropertyInfo property = field == null ? typeof(T).GetProperty(value.Key) : null;
                Type type = field != null ? field.FieldType : property != null && property.CanWrite ? property.PropertyType : null;
                if (type == null)
                {
                    continue;
                }
                object converted = type.IsEnum ? Enum.Parse(type, value.Value.ToString())
                    : type == typeof(string) ? Convert.ToString(value.Value, CultureInfo.InvariantCulture)
                    : type.IsInstanceOfType(value.Value) ? value.Value : null;
                if (converted == null)
                {
                    continue;
                }
                if (field != null)
                {
                    field.SetValue(target, converted);
                }
                else
                {
                    property.SetValue(target, converted);
                }
            }
            return target;
        }
    }
}
