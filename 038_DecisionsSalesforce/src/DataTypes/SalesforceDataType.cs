/*
 * Base for Salesforce record types: turns a query row into an object, and the object back into the
 * JSON body that is logged as sent to Salesforce. The row constructor collects caller-named custom
 * fields into CustomFields. Subclasses use the Get...Value helpers to fill their own properties,
 * with defaults for missing cells. Both JSON methods serialize with a serializer that skips
 * CustomFields, then pass the text through CleanUpSerializedString, which splices the custom
 * fields back in as top-level name/value pairs.
 */
using TorveNor;

namespace Decisions.Salesforce.DataTypes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using TorveNor.Design.Flow.CoreSteps.StandardSteps;
    using Newtonsoft.Json;
    using System.Web.Script.Serialization;

    [DataContract]
    abstract public class SalesforceDataType
    {
        #region - - - - - - Constructors - - - - - -
        public SalesforceDataType()
        {

        }

        /// <summary>
        /// A null array leaves CustomFields null, while an empty array sets it to an empty array,
        /// which CleanUpSerializedString treats the same as null. CustomFields keeps the order of
        /// customFieldsToGet.
        /// </summary>
        public SalesforceDataType(DynamicDataRow eachRecord, string[] customFieldsToGet)
        {
            if(customFieldsToGet != null)
            {
                List<SalesforceCustomField> customFields = new List<SalesforceCustomField>();
                foreach(string eachField in customFieldsToGet)
                {
                    // If the lookup throws, or yields a null cell so that reading TextValue fails,
                    // the error is logged. It is then replaced by a BusinessRuleException naming
                    // the field and every column name in the row, so the first missing field stops
                    // construction.
                    try
                    {
                        customFields.Add(new SalesforceCustomField(eachField, eachRecord.GetByName(eachField).TextValue));
                    }
                    catch (Exception ex)
                    {
                        LOG.Error(ex);
                        throw new BusinessRuleException("Could not find " + eachField + " in results.  Availabe field names are: " + string.Join(",", eachRecord.GetNames()));
                    }
                }
                CustomFields = customFields.ToArray();
            }
        }
        #endregion

        #region - - - - - - Custom Fields - - - - - -
        /// <summary>
        /// ScriptIgnore keeps the array out of the JavaScriptSerializer output.
        /// CleanUpSerializedString adds it back as flat name/value pairs.
        /// JsonIgnore keeps it out of the Json.NET output used by GetJsonIgnoringNullProperties.
        /// </summary>
        [ScriptIgnore]
        [JsonIgnore]
        [DataMember]
        public SalesforceCustomField[] CustomFields { get; set; }
        #endregion

        #region - - - - - - JSON Functionality - - - - - -
        /// <summary>
        /// JavaScriptSerializer honours ScriptIgnore, so CustomFields and the other marked
        /// properties are left out, and remaining null properties are written as null.
        /// CleanUpSerializedString then adds the custom fields before the text is logged at debug
        /// level and returned.
        /// </summary>
        public virtual string GetJson()
        {
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            string json = jsonSerializer.Serialize(this);
            string resultString = CleanUpSerializedString(json);
            LOG.Debug("JSON sending to Salesforce: {0}", resultString);
            return resultString;
        }

        /// <summary>
        /// Only use this when you want to ignore null properties in an object.  In most cases, GetJson can be used
        /// </summary>
        public virtual string GetJsonIgnoringNullProperties()
        {
            // Json.NET honours JsonIgnore and, with NullValueHandling.Ignore, drops null
            // properties. The custom fields appended afterwards are not filtered, so a custom
            // field with a null Value is still written as null.
            string serializedObject = JsonConvert.SerializeObject(this, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            string resultString = CleanUpSerializedString(serializedObject);
            LOG.Debug("JSON sending to Salesforce: {0}", resultString);
            return resultString;
        }

        /// <summary>
        /// Addes the custom fields into the JSON string
        /// </summary>
        public virtual string CleanUpSerializedString(string resultString)
        {
            // Null or empty CustomFields returns the input unchanged. Otherwise
            // JsonConvert.ToString quotes and escapes each name and value, and the pairs are
            // comma-joined. Everything from the last closing brace onward is then replaced by a
            // comma, the pairs and a new brace; for example, {"Name":"Q1"} with Foo__c = "x"
            // becomes {"Name":"Q1","Foo__c":"x"}.
            if (CustomFields != null && CustomFields.Length > 0)
            {
                StringBuilder customFieldBuilder = new StringBuilder();

                for (int i = 0; i < CustomFields.Length; i++)
                {
                    customFieldBuilder.Append(JsonConvert.ToString(CustomFields[i].FieldName)).Append(":").Append(JsonConvert.ToString(CustomFields[i].Value));
                    if (i < CustomFields.Length - 1)
                    {
                        customFieldBuilder.Append(",");
                    }
                }
                //strip out the last element, and re-build it with the custom fields in it
                resultString = string.Format("{0},{1}{2}",
                    resultString.Remove(resultString.LastIndexOf('}')),
                    customFieldBuilder.ToString(),
                    "}");
            }
            return resultString;
        }
        #endregion

        #region - - - - - - Object parsing - - - - - -
        /// <summary>
        /// Null gives null. Any other value is parsed from its ToString text by DateTime.Parse
        /// under the current culture, which throws FormatException on text it cannot read.
        /// </summary>
        public DateTime? ParseDate(object p)
        {
            if (p == null) return null;
            else return DateTime.Parse(p.ToString());
        }

        /// <summary>
        /// A missing cell returns -1, because the int return type has no null.
        /// </summary>
        public int GetIntValueOrNull(DynamicDataRow eachRecord, string fieldName)
        {
            CellValue cell = eachRecord.GetByName(fieldName);
            if (cell == null)
                return -1;
            else
                return (int)cell.NumberValue;
        }

        public DateTime? GetDateValueOrNull(DynamicDataRow eachRecord, string fieldName)
        {
            CellValue cell = eachRecord.GetByName(fieldName);
            if (cell == null)
                return null;
            else
                return cell.DateValue;
        }

        /// <summary>
        /// Same as GetDateValueOrNull, except that a missing cell gives DateTime.MinValue so the
        /// result fits a non-nullable DateTime.
        /// </summary>
        public DateTime GetDateValueOrMin(DynamicDataRow eachRecord, string fieldName)
        {
            CellValue cell = eachRecord.GetByName(fieldName);
            if (cell == null)
                return DateTime.MinValue;
            else
                return cell.DateValue;
        }
        public string GetTextValueOrNull(DynamicDataRow eachRow, string fieldName)
        {
            CellValue cell = eachRow.GetByName(fieldName);
            if (cell == null)
                return null;
            else
                return cell.TextValue;
        }


        /// <summary>
        /// A missing cell returns false, so to the caller an absent cell and a stored false look
        /// the same.
        /// </summary>
        public bool GetBoolValueOrNull(DynamicDataRow eachRow, string fieldName)
        {
            CellValue cell = eachRow.GetByName(fieldName);
            if (cell == null)
                return false;
            else
                return cell.BooleanValue;
        }

        #endregion

        #region - - - - - - Logging - - - - - -
        /// <summary>
        /// Static, so every instance of every subclass shares it. It records the error logged
        /// before a custom-field BusinessRuleException and the debug copy of outgoing JSON.
        /// </summary>
        private static TorveNor.Log LOG = new TorveNor.Log("Salesforce");
        #endregion
    }
}
