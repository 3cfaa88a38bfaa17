/*
 * Maps Task activity rows into objects and builds the select used to retrieve them. GetQueryFor
 * fills the custom field slot, and the row constructor copies all sixteen selected columns into
 * string properties by name. Id, CreatedById and LastModifiedById stay data members but are hidden
 * from JavaScriptSerializer and Json.NET.
 */
using TorveNor.Design.Properties;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    /// <summary>
    /// Within this namespace the name Task binds to this class rather than to the
    /// System.Threading.Tasks.Task brought in by the using directive. Code here that needs the
    /// threading type must qualify it.
    /// </summary>
    public class Task : SalesforceDataType
    {
        private const string SELECT_SOQL_FOR_TASK = @"select 
                Id,
                OwnerId,
                CallDurationInSeconds,
                CallObject,
                CallDisposition,
                CallType,
                Description,
                CreatedById,
                ActivityDate,
                LastModifiedById,
                WhoId,
                Priority,
                RecurrenceInterval,
                WhatId,
                Status,
                Subject
            {0} FROM Task";

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public Task()
        {

        }

        /// <summary>
        /// CallDurationInSeconds, ActivityDate and RecurrenceInterval are read as text like the
        /// rest, so callers must convert them when they need numbers or dates.
        /// </summary>
        public Task(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
            CallDurationInSeconds = GetTextValueOrNull(eachRecord, "CallDurationInSeconds");
            CallObject = GetTextValueOrNull(eachRecord, "CallObject");
            CallDisposition = GetTextValueOrNull(eachRecord, "CallDisposition");
            CallType = GetTextValueOrNull(eachRecord, "CallType");
            Description = GetTextValueOrNull(eachRecord, "Description");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            ActivityDate = GetTextValueOrNull(eachRecord, "ActivityDate");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            // WhoId and WhatId are copied as plain id strings, and no related record is loaded.
            WhoId = GetTextValueOrNull(eachRecord, "WhoId");
            Priority = GetTextValueOrNull(eachRecord, "Priority");
            RecurrenceInterval = GetTextValueOrNull(eachRecord, "RecurrenceInterval");
            WhatId = GetTextValueOrNull(eachRecord, "WhatId");
            Status = GetTextValueOrNull(eachRecord, "Status");
            Subject = GetTextValueOrNull(eachRecord, "Subject");
        }
        /// <summary>
        /// Example: {"Outcome__c"} gives ",Outcome__c" after Subject, producing ...Subject
        /// ,Outcome__c FROM Task. Null or an empty array substitutes an empty string.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_TASK, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_TASK, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string Id { get; set; }

        [DataMember]
        public string OwnerId { get; set; }

        [DataMember]
        public string CallDurationInSeconds { get; set; }

        [DataMember]
        public string CallObject { get; set; }

        [DataMember]
        public string CallDisposition { get; set; }

        [DataMember]
        public string CallType { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; }

        [DataMember]
        public string ActivityDate { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string LastModifiedById { get; set; }

        [DataMember]
        public string WhoId { get; set; }

        [DataMember]
        public string Priority { get; set; }

        [DataMember]
        public string RecurrenceInterval { get; set; }

        [DataMember]
        public string WhatId { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Subject { get; set; }
    }
}
