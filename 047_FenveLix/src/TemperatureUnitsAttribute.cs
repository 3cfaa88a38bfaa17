/*
 * Holds the two allowed temperature unit codes, their descriptions and the table kind HL7, defined
 * only for HL7 versions v28 and v281. Earlier versions have no entry in any of the three maps.
 * RunRule returns a new empty array for every input, so no issue is ever reported.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using TorveNor;

namespace FenveLix
{
    public class TemperatureUnitsAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TemperatureUnitsAttribute()
        {
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region value
            // Index 0 is "degF", paired with "Degrees Fahrenheit", and index 1 is "Cel", paired
            // with "Degrees Celsius". The description arrays must keep this order.
            validVersionCodes[HL7Version.v28] = new string[] { "degF", "Cel" };
            validVersionCodes[HL7Version.v281] = new string[] { "degF", "Cel" };
            #endregion
            #region description
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Degrees Fahrenheit",  // "degF"
                "Degrees Celsius",  // "Cel"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Degrees Fahrenheit",  // "degF"
                "Degrees Celsius",  // "Cel"
            };
            #endregion
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

}
