/*
 * Defines per-version code tables for blood product dispense states, keyed by HL7 versions v25
 * through v281 and filled when an instance is constructed. Unlike the other tables alongside it,
 * every version here is typed HL7TableType.HL7 rather than User. Each version gets eleven
 * two-letter codes and eleven descriptions that line up by index, with its own separately
 * allocated arrays. RunRule reports no issues for any arguments.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BloodProductDispenseStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Index i of the code array and index i of the description array under the same version
        /// describe one status. Both arrays must therefore stay eleven long and in the same order.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Has six keys, v25 to v281. Versions before v25 have no entry, and the indexer throws
        /// KeyNotFoundException for them.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills the three dictionaries with the same six keys. Indexer assignment lets a repeated
        /// key overwrite silently rather than throw.
        /// </summary>
        public BloodProductDispenseStatusAttribute() : base()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Code order is identical in all six versions: for example, index 0 is RI, index 4 is
            // DS, index 8 is PT and index 10 is RQ.
            validVersionCodes[HL7Version.v25] = new string[] { "RI", "RD", "RS", "RE", "DS", "RA", "RL", "WA", "PT", "CR", "RQ" };
            validVersionCodes[HL7Version.v251] = new string[] { "RI", "RD", "RS", "RE", "DS", "RA", "RL", "WA", "PT", "CR", "RQ" };
            validVersionCodes[HL7Version.v26] = new string[] { "RI", "RD", "RS", "RE", "DS", "RA", "RL", "WA", "PT", "CR", "RQ" };
            validVersionCodes[HL7Version.v27] = new string[] { "RI", "RD", "RS", "RE", "DS", "RA", "RL", "WA", "PT", "CR", "RQ" };
            validVersionCodes[HL7Version.v28] = new string[] { "RI", "RD", "RS", "RE", "DS", "RA", "RL", "WA", "PT", "CR", "RQ" };
            validVersionCodes[HL7Version.v281] = new string[] { "RI", "RD", "RS", "RE", "DS", "RA", "RL", "WA", "PT", "CR", "RQ" };

            // Descriptions pair by position with the codes above. RI is "Received into inventory
            // (for specified patient)", DS is "Dispensed to patient location", PT is "Presumed
            // transfused (dispensed and not returned)" and RQ is "Request to dispense blood
            // product".
            validVersionDescriptions[HL7Version.v25] = new string[] { "Received into inventory (for specified patient)", "Reserved and ready to dispense", "Reserved (ordered and product allocated for the patient)", "Released (no longer allocated for the patient)", "Dispensed to patient location", "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Presumed transfused (dispensed and not returned)", "Released into inventory for general availability", "Request to dispense blood product" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Received into inventory (for specified patient)", "Reserved and ready to dispense", "Reserved (ordered and product allocated for the patient)", "Released (no longer allocated for the patient)", "Dispensed to patient location", "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Presumed transfused (dispensed and not returned)", "Released into inventory for general availability", "Request to dispense blood product" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Received into inventory (for specified patient)", "Reserved and ready to dispense", "Reserved (ordered and product allocated for the patient)", "Released (no longer allocated for the patient)", "Dispensed to patient location", "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Presumed transfused (dispensed and not returned)", "Released into inventory for general availability", "Request to dispense blood product" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Received into inventory (for specified patient)", "Reserved and ready to dispense", "Reserved (ordered and product allocated for the patient)", "Released (no longer allocated for the patient)", "Dispensed to patient location", "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Presumed transfused (dispensed and not returned)", "Released into inventory for general availability", "Request to dispense blood product" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Received into inventory (for specified patient)", "Reserved and ready to dispense", "Reserved (ordered and product allocated for the patient)", "Released (no longer allocated for the patient)", "Dispensed to patient location", "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Presumed transfused (dispensed and not returned)", "Released into inventory for general availability", "Request to dispense blood product" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Received into inventory (for specified patient)", "Reserved and ready to dispense", "Reserved (ordered and product allocated for the patient)", "Released (no longer allocated for the patient)", "Dispensed to patient location", "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Presumed transfused (dispensed and not returned)", "Released into inventory for general availability", "Request to dispense blood product" };

        }
        /// <summary>
        /// Returns a new empty array on each call, never null, without reading name, owningObject
        /// or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
