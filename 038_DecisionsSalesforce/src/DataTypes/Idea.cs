/*
 * Maps one Idea row onto a typed object and builds the query that fetches such rows. GetQueryFor
 * yields the select text. Each returned row then goes to the row constructor, which reads the four
 * fixed columns by name, while the base constructor also receives the custom field list.
 */
using TorveNor.Design.Properties;
using System.Linq;
using System.Runtime.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    public class Idea : SalesforceDataType
    {
        /// <summary>
        /// The column name Categories is selected, and the same spelling is used for
        /// the row key in the constructor.
        /// </summary>
        private const string SELECT_SOQL_FOR_IDEA = @"select 
            Categories,
            Body,
            Status,
            Title
            {0} FROM Idea";

        public Idea()
        {

        }

        /// <summary>
        /// Each column is read by the exact key it is selected under, so the Categories column
        /// lands in Catagories.
        /// </summary>
        public Idea(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Catagories = GetTextValueOrNull(eachRecord, "Categories");
            Body = GetTextValueOrNull(eachRecord, "Body");
            Status = GetTextValueOrNull(eachRecord, "Status");
            Title = GetTextValueOrNull(eachRecord, "Title");
        }

        [DataMember]
        public string Catagories { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Example: {"X__c","Y__c"} becomes ",X__c,Y__c" placed just ahead of FROM. Null or an
        /// empty array leaves only the four fixed columns.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_IDEA, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_IDEA, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }
}
