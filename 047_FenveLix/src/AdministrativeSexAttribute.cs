/*
 * Stores the administrative sex codes and descriptions for HL7 v23 through v281, with every
 * version as a User table. Versions v23 and v231 allow four codes. From v24 two more are appended
 * at the end, so the first four keep the same index and meaning in every version. RunRule returns
 * no issues regardless of input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdministrativeSexAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine versions map to User, and none uses the HL7 type.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AdministrativeSexAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Four codes for v23 and v231, where "U" at index 3 pairs with "Unknown".
            validVersionCodes[HL7Version.v23] = new string[] { "F", "M", "O", "U" };

            validVersionCodes[HL7Version.v231] = new string[] { "F", "M", "O", "U" };

            // Six codes from v24: "A" at index 4 and "N" at index 5 come after the original four.
            // Index 4 exists only from this version on, and reading it for v23 throws
            // IndexOutOfRangeException.
            validVersionCodes[HL7Version.v24] = new string[] { "F", "M", "O", "U", "A", "N" };

            validVersionCodes[HL7Version.v25] = new string[] { "F", "M", "O", "U", "A", "N" };

            validVersionCodes[HL7Version.v251] = new string[] { "F", "M", "O", "U", "A", "N" };

            validVersionCodes[HL7Version.v26] = new string[] { "F", "M", "O", "U", "A", "N" };

            validVersionCodes[HL7Version.v27] = new string[] { "F", "M", "O", "U", "A", "N" };

            validVersionCodes[HL7Version.v28] = new string[] { "F", "M", "O", "U", "A", "N" };

            validVersionCodes[HL7Version.v281] = new string[] { "F", "M", "O", "U", "A", "N" };


            // Each version's description array matches its code array in length: four here, six
            // from v24.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Female", "Male", "Other", "Unknown" };

            validVersionDescriptions[HL7Version.v231] = new string[] { "Female", "Male", "Other", "Unknown" };

            // "Ambiguous" and "Not applicable" line up with the appended "A" and "N".
            validVersionDescriptions[HL7Version.v24] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };

            validVersionDescriptions[HL7Version.v251] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Female", "Male", "Other", "Unknown", "Ambiguous", "Not applicable" };


      }

        /// <summary>
        /// Builds and returns an empty array, and the tables above play no part in the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
