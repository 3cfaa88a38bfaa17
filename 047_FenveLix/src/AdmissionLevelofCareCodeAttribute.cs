/*
 * Lists six admission level of care codes with their descriptions for HL7 v24 through v281, all as
 * User tables filled by the constructor. Versions v23 and v231 have no key in any of the three
 * dictionaries. RunRule returns an empty issue array and does not read the tables.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdmissionLevelofCareCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Seven keys, v24 to v281, each mapped to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Lookups for v23 or v231 need TryGetValue or ContainsKey, because the Dictionary indexer
        /// throws KeyNotFoundException for a missing key.
        /// </summary>
        public AdmissionLevelofCareCodeAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Six codes, identical in every version and sorted alphabetically. "CR" at index 3
            // matches "Critical", and "MO" at index 5 matches "Moribund".
            validVersionCodes[HL7Version.v24] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };

            validVersionCodes[HL7Version.v25] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };

            validVersionCodes[HL7Version.v251] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };

            validVersionCodes[HL7Version.v26] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };

            validVersionCodes[HL7Version.v27] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };

            validVersionCodes[HL7Version.v28] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };

            validVersionCodes[HL7Version.v281] = new string[] { "AC", "CH", "CO", "CR", "IM", "MO" };


            // The same six descriptions appear in every registered version, kept in code order so
            // index i always describes code i.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };

            validVersionDescriptions[HL7Version.v251] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Acute", "Chronic", "Comatose", "Critical", "Improved", "Moribund" };


      }

        /// <summary>
        /// Returns a fresh empty array, and none of name, owningObject or value is examined.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
