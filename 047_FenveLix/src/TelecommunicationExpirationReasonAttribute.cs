/*
 * Holds the codes that give why a telecommunication entry expired, their descriptions, and a table
 * kind of User, for HL7 versions v26 through v281 only, all filled in the constructor. RunRule
 * returns a new empty array on every call, so this attribute reports no validation issue.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using TorveNor;

namespace FenveLix
{
    public class TelecommunicationExpirationReasonAttribute : RuleAttribute
    {
        /// <summary>
        /// All four versions share the same five codes in the same order. The description arrays
        /// pair with them by index, so "M" is "Moved", "E" is "Added in error", "R" is "On
        /// request", "C" is "Corrected" and "N" is "No longer in service".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TelecommunicationExpirationReasonAttribute()
        {
            // Unlike the equipment type and use code tables, every version here is marked User
            // instead of HL7. Versions before v26 get no entry in any of the three maps.
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            #region value
            validVersionCodes[HL7Version.v26] = new string[] { "M", "E", "R", "C", "N" };
            validVersionCodes[HL7Version.v27] = new string[] { "M", "E", "R", "C", "N" };
            validVersionCodes[HL7Version.v28] = new string[] { "M", "E", "R", "C", "N" };
            validVersionCodes[HL7Version.v281] = new string[] { "M", "E", "R", "C", "N" };
            #endregion
            #region description
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Moved",
                "Added in error",
                "On request",
                "Corrected",
                "No longer in service",
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Moved",
                "Added in error",
                "On request",
                "Corrected",
                "No longer in service",
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Moved",
                "Added in error",
                "On request",
                "Corrected",
                "No longer in service",
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Moved",
                "Added in error",
                "On request",
                "Corrected",
                "No longer in service",
            };
            #endregion
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

}
