/*
 * Declares a validation attribute for a dispense-type field. Its constructor fills three private
 * tables keyed by HL7 version for six versions, v25 through v281: the table kind, nine codes and
 * nine descriptions. The code and description arrays are identical across all six versions. A code
 * is tied to its description only by sharing an index. RunRule takes the field name, its owning
 * object and its value, and returns an empty issue array whatever they hold.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;

namespace FenveLix
{
    public class DispenseTypeAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Maps each version to its nine codes; the array's order is what links each code to its
        /// description.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DispenseTypeAttribute()
        {
            // Versions before v25 are never added, so the indexer throws KeyNotFoundException for
            // them in all three dictionaries; TryGetValue is needed to probe older versions.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The codes are in alphabetical order and repeat unchanged for each version. Each
            // version's code array and description array must stay the same length, nine elements
            // each, for index pairing to hold.
            validVersionCodes[HL7Version.v25] = new string[] { "B", "C", "N", "P", "Q", "R", "S", "T", "Z" };
            validVersionCodes[HL7Version.v251] = new string[] { "B", "C", "N", "P", "Q", "R", "S", "T", "Z" };
            validVersionCodes[HL7Version.v26] = new string[] { "B", "C", "N", "P", "Q", "R", "S", "T", "Z" };
            validVersionCodes[HL7Version.v27] = new string[] { "B", "C", "N", "P", "Q", "R", "S", "T", "Z" };
            validVersionCodes[HL7Version.v28] = new string[] { "B", "C", "N", "P", "Q", "R", "S", "T", "Z" };
            validVersionCodes[HL7Version.v281] = new string[] { "B", "C", "N", "P", "Q", "R", "S", "T", "Z" };
            // Pairs by index with the code arrays: index 0 "B" is "Trial Quantity Balance", index
            // 2 "N" is "New/Renew - Full Fill", and index 8 "Z" is "Non-Prescription Fill".
            validVersionDescriptions[HL7Version.v25] = new string[] { "Trial Quantity Balance", "Compassionate Fill", "New/Renew - Full Fill", "New/Renew - Part Fill", "Refill - Part Fill", "Refill - Full Fill", "Manufacturer Sample", "Trial Quantity", "Non-Prescription Fill" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Trial Quantity Balance", "Compassionate Fill", "New/Renew - Full Fill", "New/Renew - Part Fill", "Refill - Part Fill", "Refill - Full Fill", "Manufacturer Sample", "Trial Quantity", "Non-Prescription Fill" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Trial Quantity Balance", "Compassionate Fill", "New/Renew - Full Fill", "New/Renew - Part Fill", "Refill - Part Fill", "Refill - Full Fill", "Manufacturer Sample", "Trial Quantity", "Non-Prescription Fill" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Trial Quantity Balance", "Compassionate Fill", "New/Renew - Full Fill", "New/Renew - Part Fill", "Refill - Part Fill", "Refill - Full Fill", "Manufacturer Sample", "Trial Quantity", "Non-Prescription Fill" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Trial Quantity Balance", "Compassionate Fill", "New/Renew - Full Fill", "New/Renew - Part Fill", "Refill - Part Fill", "Refill - Full Fill", "Manufacturer Sample", "Trial Quantity", "Non-Prescription Fill" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Trial Quantity Balance", "Compassionate Fill", "New/Renew - Full Fill", "New/Renew - Part Fill", "Refill - Part Fill", "Refill - Full Fill", "Manufacturer Sample", "Trial Quantity", "Non-Prescription Fill" };
        }

        /// <summary>
        /// Returns a new zero-length array on every call without consulting the arguments or the
        /// tables built above.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
