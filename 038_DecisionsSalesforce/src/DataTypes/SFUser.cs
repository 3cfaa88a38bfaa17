/*
 * Holds a user's Name and Id and builds the select that fetches them from the User object, with
 * custom fields appended through GetQueryFor.
 */
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Properties;
using System.Linq;
using System.Runtime.Serialization;

namespace Decisions.Salesforce.DataTypes
{
    /// <summary>
    /// Unlike the other types here, this class is marked DataContract, so DataContractSerializer
    /// writes only the members that carry DataMember.
    /// </summary>
    [DataContract]
    public class SFUser : SalesforceDataType
    {
        private const string SELECT_SOQL_FOR_USER = @"select 
            Name,
            Id
            {0} FROM User";

        public SFUser()
        {

        }

        public SFUser(TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Name = GetTextValueOrNull(eachRecord, "Name");
            Id = GetTextValueOrNull(eachRecord, "Id");
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Example: {"Dept__c"} yields ",Dept__c" after Id. Null or an empty array keeps only Name
        /// and Id.
        /// </summary>
        internal static string GetQueryFor(string[] customFieldsToGet)
        {
            if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_USER, string.Empty);
            }
            else
            {
                return string.Format(SELECT_SOQL_FOR_USER, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
        }
    }
}
