/*
 * Holds, for nine versions from v23 through v281, the accepted codes of a relationship modifier
 * table, their descriptions and the table type. The constructor fills all three private
 * dictionaries, keyed by version. For each version the two string arrays are parallel: the code at
 * index i goes with the description at index i. The RunRule override inherited from RuleAttribute
 * reads none of these tables and returns an empty array.
 */
using System.Collections.Generic;

using TorveNor;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
    public class RelationshipModifierAttribute : RuleAttribute
    {
        /// <summary>
        /// Accepted codes per version; each array lines up by index with the array under the same
        /// key in validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version registered here maps to HL7TableType.HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public RelationshipModifierAttribute() : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 lists the codes alphabetically, while v231 onward put CONTROL first. A code's
            // position therefore depends on the version: BPU is index 0 in v23 but index 3 in
            // v231.
            validVersionCodes[HL7Version.v23] = new string[] { "BPU", "CONTROL", "DONOR", "PATIENT" };
            validVersionCodes[HL7Version.v231] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v24] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v25] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v251] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v26] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v27] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v28] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };
            validVersionCodes[HL7Version.v281] = new string[] { "CONTROL", "PATIENT", "DONOR", "BPU" };

            // Descriptions follow the same per-version order as the codes. For v23, index 0 is BPU
            // and "Blood product unit"; for v24, index 0 is CONTROL and "Control".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Blood product unit", "Control", "Donor", "Patient" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Control", "Patient", "Donor", "Blood product unit" };
        }

        /// <summary>
        /// Name, owning object and value are not examined, and nothing is added to the list, so
        /// ToArray returns a zero-length array rather than null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            List<ValidationIssue> result = new List<ValidationIssue>();


            return result.ToArray();
        }
    }
}
