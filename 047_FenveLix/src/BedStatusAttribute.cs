/*
 * Maps each of nine HL7 versions, v23 through v281, to a User table type and to six one-letter
 * codes with matching descriptions. The constructor fills these on every new instance. Codes and
 * descriptions are parallel arrays stored under the same version key. RunRule returns an empty
 * issue array for any input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BedStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Index i of a version's code array names the same entry as index i of its description
        /// array. Reordering one array without the other breaks the pairing.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public BedStatusAttribute() : base()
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

            // v23 lists the same six codes as the later versions but in another order, so
            // positions do not carry over between versions. Index 2 is "I" (Isolated) under v23
            // but "O" (Occupied) under v231.
            validVersionCodes[HL7Version.v23] = new string[] { "C", "H", "I", "K", "O", "U" };
            validVersionCodes[HL7Version.v231] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v24] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v25] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v251] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v26] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v27] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v28] = new string[] { "C", "H", "O", "U", "K", "I" };
            validVersionCodes[HL7Version.v281] = new string[] { "C", "H", "O", "U", "K", "I" };

            // Follows the v23 code order: C Closed, H Housekeeping, I Isolated, K Contaminated, O
            // Occupied, U Unoccupied.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Closed", "Housekeeping", "Isolated", "Contaminated", "Occupied", "Unoccupied" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Closed", "Housekeeping", "Occupied", "Unoccupied", "Contaminated", "Isolated" };

        }
        /// <summary>
        /// Yields a new empty array on every call, never null. The name, owningObject and value
        /// arguments are not read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
