/*
 * Holds one extra field of a Salesforce record as a name and a text value, which
 * SalesforceDataType collects from query rows and writes back into JSON as a pair.
 */
namespace Decisions.Salesforce.DataTypes
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SalesforceCustomField
    {
        #region - - - - - - properties - - - - - -
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Value { get; set; }
        #endregion

        #region - - - - - - constructors - - - - - -
        public SalesforceCustomField()
        {

        }

        public SalesforceCustomField(string fieldName, object fieldValue)
        {
            FieldName = fieldName;
            // Non-null values are kept as their ToString text; null stays null and is later
            // written as JSON null.
            Value = fieldValue != null ? fieldValue.ToString() : null;
        }
        #endregion
    }
}
