/*
 * Maps OpportunityLineItem rows onto OpportunityProduct objects. GetQueryFor builds a
 * single-object select over the line item fields plus any custom fields. The row constructor then
 * copies the thirteen selected columns into string properties by name. CreatedById,
 * LastModifiedById, ProductCode and Product2Id stay data members but are hidden from
 * JavaScriptSerializer and Json.NET.
 */
using TorveNor.Design.Properties;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    public class OpportunityProduct : SalesforceDataType
    {
        /// <summary>
        /// Reads from OpportunityLineItem alone, with OpportunityId, Product2Id and
        /// PriceBookEntryId selected as plain id columns.
        /// </summary>
        private const string SELECT_SOQL_FOR_PRODUCT_OPP_JOIN = @"select 
            	Id,
                CreatedById,
                ServiceDate,
                LastModifiedById,
                Description,
                ListPrice,
                OpportunityId,
                Product2Id,
                ProductCode,
                Quantity,
                UnitPrice,
                TotalPrice,
                PriceBookEntryId
            {0} FROM OpportunityLineItem";

        public OpportunityProduct()
        {

        }
        /// <summary>
        /// The read order differs from the select order, which does no harm because each value is
        /// looked up by its column key.
        /// </summary>
        public OpportunityProduct(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            ProductCode = GetTextValueOrNull(eachRecord, "ProductCode");
            Description = GetTextValueOrNull(eachRecord, "Description");
            // ServiceDate and the price and quantity fields are read as text, so numbers and dates
            // reach callers unparsed.
            ServiceDate = GetTextValueOrNull(eachRecord, "ServiceDate");
            ListPrice = GetTextValueOrNull(eachRecord, "ListPrice");
            OpportunityId = GetTextValueOrNull(eachRecord, "OpportunityId");
            Product2Id = GetTextValueOrNull(eachRecord, "Product2Id");
            Quantity = GetTextValueOrNull(eachRecord, "Quantity");
            UnitPrice = GetTextValueOrNull(eachRecord, "UnitPrice");
            TotalPrice = GetTextValueOrNull(eachRecord, "TotalPrice");
            PriceBookEntryId = GetTextValueOrNull(eachRecord, "PriceBookEntryId");
        }

        /// <summary>
        /// Id carries no ignore attributes, so both JSON serializers include it, unlike CreatedById
        /// and Product2Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string LastModifiedById { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string ProductCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ServiceDate { get; set; }

        [DataMember]
        public string ListPrice { get; set; }

        [DataMember]
        public string OpportunityId { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string Product2Id { get; set; }

        [DataMember]
        public string PriceBookEntryId { get; set; }

        [DataMember]
        public string Quantity { get; set; }

        [DataMember]
        public string UnitPrice { get; set; }

        [DataMember]
        public string TotalPrice { get; set; }



        /// <summary>
        /// Example: {"Discount__c"} gives ",Discount__c" appended after PriceBookEntryId. Null or
        /// an empty array keeps only the thirteen fixed columns.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_PRODUCT_OPP_JOIN, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_PRODUCT_OPP_JOIN, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }

}
