/*
 * Turns Opportunity rows into objects and writes the query that retrieves them. GetQueryFor builds
 * the select with any custom fields appended, and the row constructor then copies the twenty
 * selected columns into string properties by name. Several properties carry DataMember together
 * with ScriptIgnore and JsonIgnore. They stay marked for data-contract serialization but drop out
 * of JavaScriptSerializer and Json.NET output.
 */
using TorveNor.Design.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    public class Opportunity : SalesforceDataType
    {
        /// <summary>
        /// Only the {0} slot varies. The fixed list ends at Type with no trailing comma, so
        /// appended fields need the leading comma that GetQueryFor supplies.
        /// </summary>
        private const string SELECT_SOQL_FOR_OPPORTUNITY = @"select 
                Id,
                AccountId,
                Amount,
                CloseDate,
                CreatedById,
                Description,
                ExpectedRevenue,
                ForecastCategoryName,
                LastModifiedById,
                LeadSource,
                NextStep,
                Name,
                OwnerId,
                CampaignId,
                IsPrivate,
                Probability,
                TotalOpportunityQuantity,
                StageName,
                SyncedQuoteId,
                Type
            {0} FROM Opportunity";

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public Opportunity()
        {

        }

        /// <summary>
        /// Every column is read as text, including the numeric, date and boolean ones. So Amount,
        /// CloseDate, IsPrivate and Probability hold whatever the text helper returns, and any
        /// parsing is left to callers.
        /// </summary>
        public Opportunity(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            AccountId = GetTextValueOrNull(eachRecord, "AccountId");
            Amount = GetTextValueOrNull(eachRecord, "Amount");
            CloseDate = GetTextValueOrNull(eachRecord, "CloseDate");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            Description = GetTextValueOrNull(eachRecord, "Description");
            ExpectedRevenue = GetTextValueOrNull(eachRecord, "ExpectedRevenue");
            ForecastCategoryName = GetTextValueOrNull(eachRecord, "ForecastCategoryName");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            LeadSource = GetTextValueOrNull(eachRecord, "LeadSource");
            NextStep = GetTextValueOrNull(eachRecord, "NextStep");
            Name = GetTextValueOrNull(eachRecord, "Name");
            OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
            CampaignId = GetTextValueOrNull(eachRecord, "CampaignId");
            IsPrivate = GetTextValueOrNull(eachRecord, "IsPrivate");
            Probability = GetTextValueOrNull(eachRecord, "Probability");
            TotalOpportunityQuantity = GetTextValueOrNull(eachRecord, "TotalOpportunityQuantity");
            StageName = GetTextValueOrNull(eachRecord, "StageName");
            SyncedQuoteId = GetTextValueOrNull(eachRecord, "SyncedQuoteId");
            // The column is named Type but the property is OpportunityType, so the key here must
            // stay Type to match the select.
            OpportunityType = GetTextValueOrNull(eachRecord, "Type");
        }

        /// <summary>
        /// Hidden from JavaScriptSerializer and Json.NET but still a data member. The same mix
        /// recurs on CreatedById, ExpectedRevenue, LastModifiedById, IsPrivate and OpportunityType.
        /// </summary>
        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string Id { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string Amount { get; set; }

        [DataMember]
        public string CloseDate { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; }

        [DataMember]
        public string Description { get; set; }

        [ScriptIgnore, Newtonsoft.Json.JsonIgnore, DataMember]
        public string ExpectedRevenue { get; set; }

        [DataMember]
        public string ForecastCategoryName { get; set; }

        [ScriptIgnore, Newtonsoft.Json.JsonIgnore, DataMember]
        public string LastModifiedById { get; set; }

        [DataMember]
        public string LeadSource { get; set; }

        [DataMember]
        public string NextStep { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string OwnerId { get; set; }

        [DataMember]
        public string CampaignId { get; set; }

        [ScriptIgnore, Newtonsoft.Json.JsonIgnore, DataMember]
        public string IsPrivate { get; set; }

        [DataMember]
        public string Probability { get; set; }

        [DataMember]
        public string TotalOpportunityQuantity { get; set; }

        [DataMember]
        public string StageName { get; set; }

        [DataMember]
        public string SyncedQuoteId { get; set; }

        [ScriptIgnore, Newtonsoft.Json.JsonIgnore, DataMember]
        public string OpportunityType { get; set; }

        /// <summary>
        /// Example: {"Region__c","Score__c"} yields ",Region__c,Score__c" after Type. Null or an
        /// empty array yields only the twenty fixed columns.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_OPPORTUNITY, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_OPPORTUNITY, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }
}
