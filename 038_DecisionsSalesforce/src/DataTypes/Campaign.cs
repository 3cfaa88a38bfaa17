/*
 * Campaign holds one Salesforce campaign record, filled from a query row by column name, including
 * the hierarchy roll-up counts and amounts. GetQueryFor builds the SOQL that fetches these columns
 * plus any caller-supplied custom fields, and the constructor reads the same names back from the
 * resulting row. Data-contract serialization keeps every property, while LastModifiedById is left
 * out of JSON output.
 */
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Decisions.Salesforce.DataTypes
{
    [DataContract]
    public class Campaign : SalesforceDataType
    {
        /// <summary>
        /// The column names must match the query's API names exactly, including the "Hierarchy"
        /// spellings, because the constructor reads values by these same names.
        /// </summary>
        private const string SELECT_SOQL_FOR_CAMP = @"select 
            Active,
            ActualCost,
            BudgetedCost,
            CampaignMemberRecordTypeId,
            Name,
            OwnerId,
            NumberOfConvertedLeads,
            CreatedById,
            Description,
            EndDate,
            ExpectedResponse,
            ExpectedRevenue,
            LastModifiedById,
            NumberOfOpportunities,
            NumberOfWonOpportunities,
            ParentId,
            StartDate,
            Status,
            HierarchyActualCost,
            HierarchyBudgetedCost,
            NumberOfContacts,
            HierarchyNumberOfContacts,
            HierarchyNumberOfConvertedLeads,
            HierarchyExpectedRevenue,
            NumberOfLeads,
            HierarchyNumberOfLeads,
            HierarchyNumberSent,
            HierarchyNumberOfOpportunities,
            NumberOfResponses,
            HierarchyNumberOfResponses,
            AmountAllOpportunities,
            HierarchyAmountAllOpportunities,
            AmountWonOpportunities,
            HierarchyAmountWonOpportunities,
            HierarchyNumberOfWonOpportunities
            {0} FROM Campaign";

        public Campaign()
        {
        }
        /// <summary>
        /// The base constructor gets the custom field names along with the row. The body then reads
        /// each standard column by the same name used in SELECT_SOQL_FOR_CAMP. Money and count
        /// columns go through the integer helper, dates go through ParseDate, and Active goes
        /// through the boolean helper.
        /// </summary>
        public Campaign(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Active = GetBoolValueOrNull(eachRecord, "Active");
            ActualCost = GetIntValueOrNull(eachRecord, "ActualCost");
            BudgetedCost = GetIntValueOrNull(eachRecord, "BudgetedCost");
            CampaignMemberRecordTypeId = GetTextValueOrNull(eachRecord, "CampaignMemberRecordTypeId");
            Name = GetTextValueOrNull(eachRecord, "Name");
            OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
            NumberOfConvertedLeads = GetIntValueOrNull(eachRecord, "NumberOfConvertedLeads");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            Description = GetTextValueOrNull(eachRecord, "Description");
            // EndDate and StartDate are read as text and converted by ParseDate. The nullable
            // properties let a missing date stay null.
            EndDate = ParseDate(GetTextValueOrNull(eachRecord, "EndDate"));
            ExpectedResponse = GetIntValueOrNull(eachRecord, "ExpectedResponse");
            ExpectedRevenue = GetIntValueOrNull(eachRecord, "ExpectedRevenue");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            NumberOfOpportunities = GetIntValueOrNull(eachRecord, "NumberOfOpportunities");
            NumberOfWonOpportunities = GetIntValueOrNull(eachRecord, "NumberOfWonOpportunities");
            ParentId = GetTextValueOrNull(eachRecord, "ParentId");
            StartDate = ParseDate(GetTextValueOrNull(eachRecord, "StartDate"));
            Status = GetTextValueOrNull(eachRecord, "Status");
            HierarchyActualCost = GetIntValueOrNull(eachRecord, "HierarchyActualCost");
            // From here on, some properties are spelled "Heirarchy" while the string read from the
            // row is "Hierarchy". The string must match the query column; the property name is
            // what serialization uses.
            HeirarchyBudgetedCost = GetIntValueOrNull(eachRecord, "HierarchyBudgetedCost");
            NumberOfContacts = GetIntValueOrNull(eachRecord, "NumberOfContacts");
            // HeirarchyNumberOfContacts, HeirarchyNumberOfConvertedLeads, HeirarchyExpectedRevenue
            // and HeirarchyNumberOfLeads follow the same pattern: the property name differs from
            // the column string.
            HeirarchyNumberOfContacts = GetIntValueOrNull(eachRecord, "HierarchyNumberOfContacts");
            HeirarchyNumberOfConvertedLeads = GetIntValueOrNull(eachRecord, "HierarchyNumberOfConvertedLeads");
            HeirarchyExpectedRevenue = GetIntValueOrNull(eachRecord, "HierarchyExpectedRevenue");
            NumberOfLeads = GetIntValueOrNull(eachRecord, "NumberOfLeads");
            HeirarchyNumberOfLeads = GetIntValueOrNull(eachRecord, "HierarchyNumberOfLeads");
            HierarchyNumberSent = GetIntValueOrNull(eachRecord, "HierarchyNumberSent");
            HierarchyNumberOfOpportunities = GetIntValueOrNull(eachRecord, "HierarchyNumberOfOpportunities");
            NumberOfResponses = GetIntValueOrNull(eachRecord, "NumberOfResponses");
            HierarchyNumberOfResponses = GetIntValueOrNull(eachRecord, "HierarchyNumberOfResponses");
            AmountAllOpportunities = GetIntValueOrNull(eachRecord, "AmountAllOpportunities");
            HierarchyAmountAllOpportunities = GetIntValueOrNull(eachRecord, "HierarchyAmountAllOpportunities");
            AmountWonOpportunities = GetIntValueOrNull(eachRecord, "AmountWonOpportunities");
            HierarchyAmountWonOpportunities = GetIntValueOrNull(eachRecord, "HierarchyAmountWonOpportunities");
            // The last read matches the last column of the query. A column added to the query
            // needs a matching read here and a property below.
            HierarchyNumberOfWonOpportunities = GetIntValueOrNull(eachRecord, "HierarchyNumberOfWonOpportunities");
        }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public int ActualCost { get; set; }
        [DataMember]
        public int BudgetedCost { get; set; }
        [DataMember]
        public string CampaignMemberRecordTypeId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string OwnerId { get; set; }
        [DataMember]
        public int NumberOfConvertedLeads { get; set; }
        [DataMember]
        public string CreatedById { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public int ExpectedResponse { get; set; }
        [DataMember]
        public int ExpectedRevenue { get; set; }
        /// <summary>
        /// LastModifiedById stays a data member but is left out of both JavaScriptSerializer and
        /// Json.NET output.
        /// </summary>
        [DataMember, ScriptIgnore, JsonIgnore]
        public string LastModifiedById { get; set; }
        [DataMember]
        public int NumberOfOpportunities { get; set; }
        [DataMember]
        public int NumberOfWonOpportunities { get; set; }
        [DataMember]
        public string ParentId { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int HierarchyActualCost { get; set; }
        /// <summary>
        /// The serialized member name is this property's own spelling, so renaming it changes the
        /// name that stored or exchanged data uses.
        /// </summary>
        [DataMember]
        public int HeirarchyBudgetedCost { get; set; }
        [DataMember]
        public int NumberOfContacts { get; set; }
        [DataMember]
        public int HeirarchyNumberOfContacts { get; set; }
        [DataMember]
        public int HeirarchyNumberOfConvertedLeads { get; set; }
        [DataMember]
        public int HeirarchyExpectedRevenue { get; set; }
        [DataMember]
        public int NumberOfLeads { get; set; }
        [DataMember]
        public int HeirarchyNumberOfLeads { get; set; }
        [DataMember]
        public int HierarchyNumberSent { get; set; }
        [DataMember]
        public int HierarchyNumberOfOpportunities { get; set; }
        [DataMember]
        public int NumberOfResponses { get; set; }
        [DataMember]
        public int HierarchyNumberOfResponses { get; set; }
        [DataMember]
        public int AmountAllOpportunities { get; set; }
        [DataMember]
        public int HierarchyAmountAllOpportunities { get; set; }
        [DataMember]
        public int AmountWonOpportunities { get; set; }
        [DataMember]
        public int HierarchyAmountWonOpportunities { get; set; }
        [DataMember]
        public int HierarchyNumberOfWonOpportunities { get; set; }

        /// <summary>
        /// Fills the {0} slot in the query, which sits right after the last standard column. Null
        /// or an empty array inserts nothing. Otherwise the names are joined with commas after a
        /// leading comma: { "A__c", "B__c" } gives "...HierarchyNumberOfWonOpportunities\n
        /// ,A__c,B__c FROM Campaign".
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_CAMP, string.Empty);
            }
            else
            {
                // The names are inserted as given, with no trimming or duplicate removal. A name
                // that is already a standard column appears twice in the select list.
                return string.Format(SELECT_SOQL_FOR_CAMP, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }
}
