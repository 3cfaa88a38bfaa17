/*
 * Lists present-on-admission indicator codes and descriptions for a rule attribute, keyed by v26
 * through v281 with User table types. All four versions hold the same five codes in the same
 * order, paired with descriptions by index. RunRule reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PresentOnAdmissionPOAIndicatorAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PresentOnAdmissionPOAIndicatorAttribute()
        {
            // Versions before v26 have no entries, so looking them up with the indexer throws
            // KeyNotFoundException.
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            // The pairing by index maps "W" at index 3 to "Not applicable" and "E" at index 4 to
            // "Exempt", so letters do not always match a description's initial.
            validVersionCodes[HL7Version.v26] = new string[] { "Y", "N", "U", "W", "E" };
            validVersionCodes[HL7Version.v27] = new string[] { "Y", "N", "U", "W", "E" };
            validVersionCodes[HL7Version.v28] = new string[] { "Y", "N", "U", "W", "E" };
            validVersionCodes[HL7Version.v281] = new string[] { "Y", "N", "U", "W", "E" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Yes", "No", "Unknown", "Not applicable", "Exempt" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Yes", "No", "Unknown", "Not applicable", "Exempt" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Yes", "No", "Unknown", "Not applicable", "Exempt" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Yes", "No", "Unknown", "Not applicable", "Exempt" };

        }

        /// <summary>
        /// Returns a newly created empty array on every call, whatever the arguments are.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
