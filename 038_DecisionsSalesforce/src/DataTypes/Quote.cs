/*
 * Maps a Salesforce Quote between a query result row and a serializable object. GetQueryFor builds
 * the SOQL select, optionally with caller-supplied custom fields spliced into its column list. The
 * row constructor reads the same 24 standard column names, so a row for that query, given the same
 * custom field names, fills every queried property. The base class collects the custom fields
 * first, and this class then copies each standard column as text. Every property takes part in
 * DataContract serialization, while the ignore attributes decide which properties the base class
 * JSON methods leave out.
 */
namespace Decisions.Salesforce.DataTypes
{
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using System.Web.Script.Serialization;
    using System.Linq;
    using TorveNor.Design.Flow.CoreSteps.StandardSteps;
    using TorveNor;

    [DataContract]
    public class Quote : SalesforceDataType
    {
        #region - - - - - - Constructors - - - - - -
        public Quote()
        {

        }

        /// <summary>
        /// Runs the base constructor first. It reads every requested custom field and throws
        /// BusinessRuleException if one is missing, so the standard columns below are read only
        /// after all custom fields have resolved. Every value is stored as text, including numeric
        /// and date columns such as GrandTotal and ExpirationDate.
        /// </summary>
        public Quote(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            // A column absent from the row leaves its property null rather than throwing, through
            // GetTextValueOrNull. The four AddressStreet properties are not read here and keep
            // their default null.
            Id = GetTextValueOrNull(eachRecord, "Id");
            AdditionalName = GetTextValueOrNull(eachRecord, "AdditionalName");
            BillingName = GetTextValueOrNull(eachRecord, "BillingName");
            ContactId = GetTextValueOrNull(eachRecord, "ContactId");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            Description = GetTextValueOrNull(eachRecord, "Description");
            Discount = GetTextValueOrNull(eachRecord, "Discount");
            Email = GetTextValueOrNull(eachRecord, "Email");
            ExpirationDate = GetTextValueOrNull(eachRecord, "ExpirationDate");
            Fax = GetTextValueOrNull(eachRecord, "Fax");
            GrandTotal = GetTextValueOrNull(eachRecord, "GrandTotal");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            LineItemCount = GetTextValueOrNull(eachRecord, "LineItemCount");
            OpportunityId = GetTextValueOrNull(eachRecord, "OpportunityId");
            Phone = GetTextValueOrNull(eachRecord, "Phone");
            Name = GetTextValueOrNull(eachRecord, "Name");
            QuoteNumber = GetTextValueOrNull(eachRecord, "QuoteNumber");
            QuoteToName = GetTextValueOrNull(eachRecord, "QuoteToName");
            ShippingHandling = GetTextValueOrNull(eachRecord, "ShippingHandling");
            ShippingName = GetTextValueOrNull(eachRecord, "ShippingName");
            Status = GetTextValueOrNull(eachRecord, "Status");
            Subtotal = GetTextValueOrNull(eachRecord, "Subtotal");
            Tax = GetTextValueOrNull(eachRecord, "Tax");
            TotalPrice = GetTextValueOrNull(eachRecord, "TotalPrice");
        }
        #endregion

        #region - - - - - - Properties - - - - - -
        /// <summary>
        /// Properties marked with ScriptIgnore and JsonIgnore, like this one, are still written by
        /// DataContract serialization. They are left out of both GetJson and
        /// GetJsonIgnoringNullProperties output, while properties with only DataMember appear in
        /// that JSON.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public string Id { get; set; }

        [ScriptIgnore]
        [JsonIgnore]
        [DataMember]
        public string AdditionalAddressStreet { get; set; }

        [DataMember]
        public string AdditionalName { get; set; }

        [ScriptIgnore]
        [JsonIgnore]
        [DataMember]
        public string BillingAddressStreet { get; set; }

        [DataMember]
        public string BillingName { get; set; }

        [DataMember]
        public string ContactId { get; set; }

        [DataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string CreatedById { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string Discount { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string ExpirationDate { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string GrandTotal { get; set; }

        [ScriptIgnore]
        [JsonIgnore]
        [DataMember]
        public string LastModifiedById { get; set; }

        [DataMember]
        [ScriptIgnore]
        [JsonIgnore]
        public string LineItemCount { get; set; }

        [DataMember]
        public string OpportunityId { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public string QuoteNumber { get; set; }

        [DataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public string QuoteToAddressStreet { get; set; }

        [DataMember]
        public string QuoteToName { get; set; }

        [DataMember]
        public string ShippingHandling { get; set; }

        [DataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public string ShippingAddressStreet { get; set; }

        [DataMember]
        public string ShippingName { get; set; }

        [DataMember]
        public string Status { get; set; }

        [ScriptIgnore]
        [JsonIgnore]
        [DataMember]
        public string Subtotal { get; set; }

        [DataMember]
        public string Tax { get; set; }

        [DataMember]
        [JsonIgnore]
        [ScriptIgnore]
        public string TotalPrice { get; set; }
        #endregion

        #region - - - - - - select SOQL generation - - - - - -
        /// <summary>
        /// The {0} slot sits after TotalPrice and before FROM so that GetQueryFor can splice in a
        /// comma-led list of custom fields. This column list must stay in step with the row
        /// constructor, since a column read there but not selected here comes back null.
        /// </summary>
        const string SELECT_SOQL_FOR_QUOTE = @"select 
                Id,
                AdditionalName,
                BillingName,
                ContactId,
                CreatedById,
                Description,
                Discount,
                Email,
                ExpirationDate,
                Fax,
                GrandTotal,
                LastModifiedById,
                LineItemCount,
                OpportunityId,
                Phone,
                Name,
                QuoteNumber,
                QuoteToName,	 
                ShippingHandling,
                ShippingName,
                Status,
                Subtotal,
                Tax,
                TotalPrice
            {0} FROM Quote";

        /// <summary>
        /// Gives you the full SELECT SOQL + any custom fields given
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            // Null and empty arrays both fill the slot with nothing. Otherwise the names are
            // joined with commas behind one leading comma; for example, Amount__c and Region__c
            // give "... TotalPrice ,Amount__c,Region__c FROM Quote", with the whitespace shortened
            // here.
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
                return string.Format(SELECT_SOQL_FOR_QUOTE, string.Empty);
            else
                return string.Format(SELECT_SOQL_FOR_QUOTE, string.Format(",{0}", string.Join(",", customFieldsToGet)));
        }
        #endregion

    }

}
