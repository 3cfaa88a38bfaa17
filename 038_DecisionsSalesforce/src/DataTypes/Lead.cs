/*
 * Describes a Lead record and builds the select that fetches it. GetQueryFor produces the query
 * text. Each result row goes to the row constructor, which copies the selected columns into
 * properties by name, using the base class helpers for text, integer and date values. The same
 * custom field array is spliced into the query and also handed to the base constructor.
 */
using TorveNor.Design.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    public class Lead : SalesforceDataType
    {
        /// <summary>
        /// Name is selected and the constructor reads it, and Address is selected as a single
        /// column. DoNotCall and the opt-out flags are neither selected nor filled.
        /// </summary>
        private const string SELECT_SOQL_FOR_LEAD = @"select 
            Address,
            AnnualRevenue,
            CampaignId,
            Company,
            CreatedById,
            Description,
            Email,
            Fax,
            Industry,
            LastModifiedById,
            LastTransferDate,
            OwnerId,
            LeadSource,
            Status,
            MobilePhone,
            Name,
            Salutation,
            FirstName,
            LastName,
            NumberOfEmployees,
            Phone,
            Rating,
            Title,
            Website
            {0} FROM Lead";

        /// <summary>
        /// Leaves every property at its type default: null strings, zero numbers, false flags and
        /// DateTime.MinValue.
        /// </summary>
        public Lead()
        {

        }

        /// <summary>
        /// Keys passed to the helpers must match the selected column names exactly, because the row
        /// is read by name and not by position. A column added to the query is not read until a
        /// matching line is added here.
        /// </summary>
        public Lead(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Address = GetTextValueOrNull(eachRecord, "Address");
            // AnnualRevenue and NumberOfEmployees go through the integer helper because both
            // properties are int, so neither can hold an absent value.
            AnnualRevenue = GetIntValueOrNull(eachRecord, "AnnualRevenue"); //int
            CampaignId = GetTextValueOrNull(eachRecord, "CampaignId");
            Company = GetTextValueOrNull(eachRecord, "Company");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            Description = GetTextValueOrNull(eachRecord, "Description");
            Email = GetTextValueOrNull(eachRecord, "Email");
            Fax = GetTextValueOrNull(eachRecord, "Fax");
            Industry = GetTextValueOrNull(eachRecord, "Industry");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            // LastTransferDate is the only date property, and it is filled through the date helper
            // into a non-nullable DateTime.
            LastTransferDate = GetDateValueOrMin(eachRecord, "LastTransferDate");
            OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
            LeadSource = GetTextValueOrNull(eachRecord, "LeadSource");
            Status = GetTextValueOrNull(eachRecord, "Status");
            MobilePhone = GetTextValueOrNull(eachRecord, "MobilePhone");

            // Name is read as its own column alongside FirstName and LastName, and nothing here
            // combines them.
            Name = GetTextValueOrNull(eachRecord, "Name");
            Salutation = GetTextValueOrNull(eachRecord, "Salutation");
            FirstName = GetTextValueOrNull(eachRecord, "FirstName");
            LastName = GetTextValueOrNull(eachRecord, "LastName");
            NumberOfEmployees = GetIntValueOrNull(eachRecord, "NumberOfEmployees");
            Phone = GetTextValueOrNull(eachRecord, "Phone");
            Rating = GetTextValueOrNull(eachRecord, "Rating");
            Title = GetTextValueOrNull(eachRecord, "Title");
            Website = GetTextValueOrNull(eachRecord, "Website");

        }

        [DataMember]
        public int AnnualRevenue { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string CampaignId { get; set; }

        public string Company { get; set; }

        [DataMember]
        public string CreatedById { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// DoNotCall, HasOptedOutOfEmail and HasOptedOutOfFax stay false unless a caller sets them.
        /// </summary>
        [DataMember]
        public bool DoNotCall { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public bool HasOptedOutOfEmail { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public bool HasOptedOutOfFax { get; set; }

        [DataMember]
        public string Industry { get; set; }

        [DataMember]
        public string LastModifiedById { get; set; }

        [DataMember]
        public DateTime LastTransferDate { get; set; }

        [DataMember]
        public string OwnerId { get; set; }

        [DataMember]
        public string LeadSource { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string FirstName { get; set; }
        [DataMember]

        public string LastName { get; set; }

        [DataMember]
        public int NumberOfEmployees { get; set; }

        [DataMember]
        public string Rating { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Website { get; set; }

        [DataMember]
        public string Phone { get; set; }


        /// <summary>
        /// Worked case: {"Score__c"} becomes ",Score__c" placed right after Website, so the list
        /// reads ...Website ,Score__c FROM Lead. Null or an empty array substitutes an empty string
        /// and leaves the fixed columns alone. Names are joined exactly as given, without checks or
        /// de-duplication.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_LEAD, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_LEAD, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }
}
