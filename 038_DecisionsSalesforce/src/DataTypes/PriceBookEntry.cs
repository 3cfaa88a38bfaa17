/*
 * Represents a price book entry row and the query that loads it. GetQueryFor fills the select
 * template, and the row constructor copies seven columns into string properties by name.
 * CreatedById and LastModifiedById stay data members but are hidden from JavaScriptSerializer and
 * Json.NET.
 */
using TorveNor.Design.Properties;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    public class PriceBookEntry : SalesforceDataType
    {
        /// <summary>
        /// The {0} placeholder sits right after the last fixed column, so any extra fields must
        /// arrive with a leading comma.
        /// </summary>
        private const string SELECT_SOQL_FOR_PB_ENTRY = @"select 
            		Id,
            		IsActive,
 	CreatedById,
 	LastModifiedById,
UnitPrice,
Pricebook2Id,
Product2Id,
ProductCode
            {0} FROM PriceBookEntry";

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public PriceBookEntry()
        {

        }

        /// <summary>
        /// Keys must match the selected column spellings, such as Pricebook2Id, because values are
        /// looked up by name.
        /// </summary>
        public PriceBookEntry(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            UnitPrice = GetTextValueOrNull(eachRecord, "UnitPrice");
            Pricebook2Id = GetTextValueOrNull(eachRecord, "Pricebook2Id");
            Product2Id = GetTextValueOrNull(eachRecord, "Product2Id");
            ProductCode = GetTextValueOrNull(eachRecord, "ProductCode");
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string LastModifiedById { get; set; }

        /// <summary>
        /// Example: {"Tier__c"} becomes ",Tier__c" right after ProductCode, giving ...ProductCode
        /// ,Tier__c FROM PriceBookEntry. Null or an empty array substitutes nothing.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_PB_ENTRY, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_PB_ENTRY, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }

        /// <summary>
        /// UnitPrice is kept as text rather than as a number.
        /// </summary>
        [DataMember]
        public string UnitPrice { get; set; }

        [DataMember]
        public string Pricebook2Id { get; set; }

        [DataMember]
        public string Product2Id { get; set; }

        [DataMember]
        public string ProductCode { get; set; }
    }
}
