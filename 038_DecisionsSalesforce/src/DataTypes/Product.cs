/*
 * Loads Product2 records into Product objects. GetQueryFor yields the select over seven fixed
 * columns plus any custom fields. The row constructor reads those seven columns by name into
 * string properties.
 */
using TorveNor.Design.Properties;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    public class Product : SalesforceDataType
    {
        private const string SELECT_SOQL_FOR_PRODUCT = @"select 
            Id,
            CreatedById,
            LastModifiedById,
            ProductCode,
            Description,
            Family,
            Name
            {0} FROM Product2";

        public Product()
        {

        }

        /// <summary>
        /// The base constructor receives the same custom field list that was used to build the
        /// query.
        /// </summary>
        public Product(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            ProductCode = GetTextValueOrNull(eachRecord, "ProductCode");
            Description = GetTextValueOrNull(eachRecord, "Description");
            Family = GetTextValueOrNull(eachRecord, "Family");
            Name = GetTextValueOrNull(eachRecord, "Name");
        }

        /// <summary>
        /// Id is ignored by Json.NET only. Without ScriptIgnore it still appears in
        /// JavaScriptSerializer output, unlike CreatedById and LastModifiedById, which both
        /// serializers skip.
        /// </summary>
        [DataMember, Newtonsoft.Json.JsonIgnore]
        public string Id { get; set; }

        [DataMember, ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; }

        [ScriptIgnore, Newtonsoft.Json.JsonIgnore, DataMember]
        public string LastModifiedById { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Family { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Example: {"Color__c","Size__c"} becomes ",Color__c,Size__c" after Name. Null or an empty
        /// array leaves the query at its fixed columns.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_PRODUCT, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_PRODUCT, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }

}
