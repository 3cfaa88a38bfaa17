/*
 * Declares a validation attribute for a dispense-method field. Its constructor fills three private
 * tables keyed by HL7 version: the table kind, a four-element code array and a matching
 * four-element description array, for nine versions from v23 to v281. A code and its description
 * are linked only by their shared position within one version's pair of arrays. RunRule takes the
 * field name, its owning object and its value, and returns an empty issue array whatever they
 * hold.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;

namespace FenveLix
{
    public class DispenseMethodAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Codes per version; element i describes the same entry as element i of
        /// validVersionDescriptions for that version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DispenseMethodAttribute()
        {
            // Every registered version is marked as an HL7-defined table rather than a
            // user-defined one.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // v23 lists the codes in a different order from the later versions. Position therefore
            // differs by version: index 0 is "AD" here but "TR" from v231 onward, so code the
            // lookup by position within one version, not by a fixed index across versions.
            validVersionCodes[HL7Version.v23] = new string[] { "AD", "F", "TR", "UD" };
            validVersionCodes[HL7Version.v231] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v24] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v25] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v251] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v26] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v27] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v28] = new string[] { "TR", "UD", "F", "AD" };
            validVersionCodes[HL7Version.v281] = new string[] { "TR", "UD", "F", "AD" };
            // Follows the v23 code order, so "AD" at index 0 pairs with "Automatic Dispensing" and
            // "UD" at index 3 pairs with "Unit Dose". Reordering one array without the other would
            // break the pairing.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Automatic Dispensing", "Floor Stock", "Traditional", "Unit Dose" };
            // From v231 on, index 0 is "TR" with "Traditional" and index 3 is "AD" with "Automatic
            // Dispensing", matching the reordered code arrays above.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Traditional", "Unit Dose", "Floor Stock", "Automatic Dispensing" };
        }

        /// <summary>
        /// Returns a fresh empty array on each call; neither the arguments nor the version tables
        /// affect the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
