using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Decisions.ServiceNow.DataTypes;
using Decisions.ServiceNow.Incident;
using TorveNor.ServiceLayer;

namespace Decisions.ServiceNow
{
    /// <summary>
    /// What the ServiceNow steps share: the binding of both SOAP clients, and the mapping between
    /// the incident messages and ServiceNowTicket.
    /// </summary>
    public static class ServiceNowActions
    {
        /// <summary>
        /// Basic authentication with the step's user name and password: over TLS where the
        /// instance address in the module settings is https, else over plain HTTP.
        /// </summary>
        public static BasicHttpBinding runBinding()
        {
            string address = ModuleSettingsAccessor<ServiceNowModuleSettings>.GetSettings().InstanceURLTask;
            bool secure = address != null && address.StartsWith("https:", StringComparison.OrdinalIgnoreCase);
            BasicHttpBinding binding = new BasicHttpBinding(secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            binding.MaxReceivedMessageSize = int.MaxValue;
            return binding;
        }

        /// <summary>The first incident that the query found, as a ticket; null where it found none.</summary>
        public static ServiceNowTicket runTicketMatch(getRecordsResponseGetRecordsResult[] records)
        {
            if (records == null || records.Length == 0)
            {
                return null;
            }
            return CopyFields(records[0], new ServiceNowTicket());
        }

        /// <summary>Fills the insert request from the ticket's fields of the same names.</summary>
        public static insert runIncidentMatch(insert insertIncident, ServiceNowTicket ticket)
        {
            return CopyFields(ticket, insertIncident);
        }

        /// <summary>Fills the update request from the ticket's fields of the same names.</summary>
        public static update runIncidentMatchUpdate(update updateIncident, ServiceNowTicket ticket)
        {
            return CopyFields(ticket, updateIncident);
        }

        /// <summary>Copies each property of source to the property of target with the same name and type.</summary>
        private static T CopyFields<T>(object source, T target)
        {
            foreach (PropertyInfo from in source.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo to = typeof(T).GetProperty(from.Name);
                if (to != null && to.CanWrite && to.PropertyType == from.PropertyType)
                {
                    to.SetValue(target, from.GetValue(source));
                }
            }
            return target;
        }
    }
}
