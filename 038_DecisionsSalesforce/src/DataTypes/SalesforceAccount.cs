/*
 * SalesforceAccount holds one Salesforce account record built from a query row, together with the
 * SOQL used to fetch it. The query's Type column is stored in AccountType, and
 * CleanUpSerializedString renames that key back to Type in serialized JSON before the base cleanup
 * runs. Id, CreatedById and OwnerId are data members but are left out of JSON output.
 */
using TorveNor;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    [DataContract]
    public class SalesforceAccount : SalesforceDataType
    {
        private static Log LOG = new Log("Salesforce");

        /// <summary>
        /// The {0} slot sits directly after Website, with no space before it, so any custom field
        /// list has to supply its own leading comma; GetQueryFor does that.
        /// </summary>
        private const string SELECT_SOQL_FOR_ACCOUNT = @"select id, OwnerId, Name, Phone, BillingStreet, BillingCity, BillingState, BillingPostalCode, BillingCountry, Site, AnnualRevenue, CreatedById, NumberOfEmployees, Description, Fax, Industry, Rating, Sic, TickerSymbol, Type, Website{0} FROM Account";

        public SalesforceAccount() { }

        /// <summary>
        /// Delegates with null custom fields, so only the standard columns are read.
        /// </summary>
        public SalesforceAccount(DynamicDataRow eachRecord) : this(eachRecord, null) { }

        /// <summary>
        /// Every column is read as text, including AnnualRevenue and NumberOfEmployees. Their
        /// string properties hold whatever form the row provides, without numeric conversion.
        /// </summary>
        public SalesforceAccount(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            Name = GetTextValueOrNull(eachRecord, "Name");
            OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
            Phone = GetTextValueOrNull(eachRecord, "Phone");
            BillingStreet = GetTextValueOrNull(eachRecord, "BillingStreet");
            BillingCity = GetTextValueOrNull(eachRecord, "BillingCity");
            BillingState = GetTextValueOrNull(eachRecord, "BillingState");
            BillingPostalCode = GetTextValueOrNull(eachRecord, "BillingPostalCode");
            BillingCountry = GetTextValueOrNull(eachRecord, "BillingCountry");
            Site = GetTextValueOrNull(eachRecord, "Site");
            AnnualRevenue = GetTextValueOrNull(eachRecord, "AnnualRevenue");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            NumberOfEmployees = GetTextValueOrNull(eachRecord, "NumberOfEmployees");
            Description = GetTextValueOrNull(eachRecord, "Description");
            Fax = GetTextValueOrNull(eachRecord, "Fax");
            Industry = GetTextValueOrNull(eachRecord, "Industry");
            Rating = GetTextValueOrNull(eachRecord, "Rating");
            Sic = GetTextValueOrNull(eachRecord, "Sic");
            TickerSymbol = GetTextValueOrNull(eachRecord, "TickerSymbol");
            // The Type column goes into AccountType. CleanUpSerializedString reverses this mapping
            // when the record is serialized.
            AccountType = GetTextValueOrNull(eachRecord, "Type");
            Website = GetTextValueOrNull(eachRecord, "Website");
        }

        #region Properties
        /// <summary>
        /// Id, CreatedById and OwnerId carry ScriptIgnore and JsonIgnore, so they stay data members
        /// but are omitted from JSON bodies.
        /// </summary>
        [DataMember, ScriptIgnore, JsonIgnore]
        public string Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// AccountNumber is not in the query and is not assigned by the row constructor, so on a
        /// record built from a row it remains null.
        /// </summary>
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public string Site { get; set; }
        [DataMember]
        public string Website { get; set; }
        [DataMember]
        public string AccountType { get; set; }
        [DataMember]
        public string TickerSymbol { get; set; }
        [DataMember]
        public string Sic { get; set; }
        [DataMember]
        public string Rating { get; set; }
        [DataMember]
        public string Industry { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string NumberOfEmployees { get; set; }
        [DataMember, ScriptIgnore, JsonIgnore]
        public string CreatedById { get; set; }
        [DataMember]
        public string AnnualRevenue { get; set; }
        [DataMember]
        public string BillingCountry { get; set; }
        [DataMember]
        public string BillingPostalCode { get; set; }
        [DataMember]
        public string BillingState { get; set; }
        [DataMember]
        public string BillingCity { get; set; }
        [DataMember]
        public string BillingStreet { get; set; }
        [DataMember, ScriptIgnore, JsonIgnore]
        public string OwnerId { get; set; }
        [DataMember]
        public string Phone { get; set; }

        #endregion

        /// <summary>
        /// Swaps the serialized key so Salesforce receives its own field name. For example,
        /// {"AccountType":"Customer"} becomes {"Type":"Customer"}. The rename runs before the base
        /// cleanup, so the base sees the already renamed text.
        /// </summary>
        public override string CleanUpSerializedString(string resultString)
        {
            resultString = resultString.Replace("\"AccountType\":", "\"Type\":");
            return base.CleanUpSerializedString(resultString);
        }

        /// <summary>
        /// Null or an empty array gives the standard column list alone. { "X__c" } gives
        /// "...Website,X__c FROM Account". The names are inserted without validation or
        /// de-duplication.
        /// </summary>
        public static string GetQueryFor(string[] customFieldsToInclude)
        {
            if(customFieldsToInclude == null || customFieldsToInclude.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_ACCOUNT, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_ACCOUNT, string.Format(",{0}", string.Join(",", customFieldsToInclude)));
            }
        }
    }
}
