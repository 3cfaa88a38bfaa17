// Stand-in for a ServiceNow instance's SOAP web services: the incident and sys_user tables it keeps
// while it runs. A record is its fields as text; the SOAP messages are read and written through
// their properties of the same names (a yes/no field counts only where its ...Specified is set).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace ServiceNowServer
{
    public class Table
    {
        private readonly List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
        private readonly string numberPrefix;
        private int count;

        public Table(string name, string numberPrefix)
        {
            Name = name;
            this.numberPrefix = numberPrefix;
        }

        public string Name { get; private set; }

        /// <summary>Keeps a new record with the fields sent, its sys_id, number and audit fields; returns it.</summary>
        public Dictionary<string, string> Insert(object message, string user)
        {
            lock (records)
            {
                Dictionary<string, string> record = Fields(message);
                record["sys_id"] = Guid.NewGuid().ToString("N");
                if (numberPrefix != null)
                {
                    record["number"] = numberPrefix + (10001 + count).ToString("D7", CultureInfo.InvariantCulture);
                }
                count++;
                if (!record.ContainsKey("active"))
                {
                    record["active"] = "true";
                }
                record["sys_created_by"] = user;
                record["sys_created_on"] = Now();
                record["sys_mod_count"] = "0";
                Stamp(record, user);
                records.Add(record);
                return record;
            }
        }

        /// <summary>Changes the fields sent on the record with the message's sys_id; null where there is none.</summary>
        public Dictionary<string, string> Update(object message, string user)
        {
            lock (records)
            {
                Dictionary<string, string> changes = Fields(message);
                string sysId;
                changes.TryGetValue("sys_id", out sysId);
                Dictionary<string, string> record = records.FirstOrDefault(r => r["sys_id"] == sysId);
                if (record == null)
                {
                    return null;
                }
                foreach (KeyValuePair<string, string> change in changes.Where(c => !c.Key.StartsWith("sys_")))
                {
                    record[change.Key] = change.Value;
                }
                record["sys_mod_count"] = (int.Parse(record["sys_mod_count"], CultureInfo.InvariantCulture) + 1).ToString(CultureInfo.InvariantCulture);
                Stamp(record, user);
                return record;
            }
        }

        /// <summary>The records whose fields equal every field the query sets, as T.</summary>
        public T[] Find<T>(object query) where T : new()
        {
            Dictionary<string, string> filter = Fields(query);
            lock (records)
            {
                return records.Where(r => filter.All(f => r.ContainsKey(f.Key) && string.Equals(r[f.Key], f.Value, StringComparison.OrdinalIgnoreCase)))
                    .Select(To<T>).ToArray();
            }
        }

        private static void Stamp(Dictionary<string, string> record, string user)
        {
            record["sys_updated_by"] = user;
            record["sys_updated_on"] = Now();
        }

        private static string Now()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The fields a message sets: texts that are not null, other values whose ...Specified is true.</summary>
        public static Dictionary<string, string> Fields(object message)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            Type type = message.GetType();
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !p.Name.EndsWith("Specified")))
            {
                object value = property.GetValue(message);
                if (property.PropertyType != typeof(string))
                {
                    PropertyInfo specified = type.GetProperty(property.Name + "Specified");
                    if (specified == null || !(bool)specified.GetValue(message))
                    {
                        continue;
                    }
                }
                if (value != null)
                {
                    fields[property.Name] = value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }
            return fields;
        }

        /// <summary>A message of type T with the record's fields in its properties of the same names.</summary>
        public static T To<T>(Dictionary<string, string> record) where T : new()
        {
            T message = new T();
            foreach (KeyValuePair<string, string> field in record)
            {
                PropertyInfo property = typeof(T).GetProperty(field.Key);
                if (property == null || !property.CanWrite)
                {
                    continue;
                }
                if (property.PropertyType == typeof(string))
                {
                    property.SetValue(message, field.Value);
                }
                else if (property.PropertyType == typeof(bool))
                {
                    property.SetValue(message, field.Value == "true");
                    PropertyInfo specified = typeof(T).GetProperty(field.Key + "Specified");
                    if (specified != null)
                    {
                        specified.SetValue(message, true);
                    }
                }
            }
            return message;
        }
    }

    /// <summary>Who calls: HTTP basic authentication against the users of the sys_user table.</summary>
    public static class Caller
    {
        /// <summary>
        /// The user name of the caller, or null after asking for credentials (401), as the instance
        /// does for a call without them; a wrong user or password is a fault.
        /// </summary>
        public static string Authenticate(Table users)
        {
            HttpRequestMessageProperty request = (HttpRequestMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpRequestMessageProperty.Name];
            string authorization = request.Headers[HttpRequestHeader.Authorization];
            if (string.IsNullOrEmpty(authorization) || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                HttpResponseMessageProperty challenge = new HttpResponseMessageProperty { StatusCode = HttpStatusCode.Unauthorized };
                challenge.Headers[HttpResponseHeader.WwwAuthenticate] = "Basic realm=\"Service-now\"";
                OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = challenge;
                return null;
            }
            string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2);
            Decisions.ServiceNow.SysUserReference.getRecords query = new Decisions.ServiceNow.SysUserReference.getRecords
            {
                user_name = credentials[0], active = true, activeSpecified = true
            };
            if (credentials.Length < 2 || !users.Find<Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult>(query).Any(u => u.user_password == credentials[1]))
            {
                throw new FaultException("User Not Authenticated: " + credentials[0]);
            }
            return credentials[0];
        }
    }
}
