/*
 * Holds admission type codes and descriptions for HL7 v23 through v281, all as User tables. The
 * first four codes are the only ones for v23 and v231, and v24 and later append three more, so
 * earlier indices never shift. The constructor sets all three dictionaries for the same nine
 * versions. RunRule returns no issues whatever it is given.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdmissionTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version maps to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AdmissionTypeAttribute()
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

            // Four codes for v23 and v231, in alphabetical order. "L" at index 2 pairs with "Labor
            // and Delivery".
            validVersionCodes[HL7Version.v23] = new string[] { "A", "E", "L", "R" };

            validVersionCodes[HL7Version.v231] = new string[] { "A", "E", "L", "R" };

            // Seven codes from v24, with "N", "U" and "C" appended after "R". The array is no
            // longer alphabetical, and sorting it for a binary search would break the index
            // pairing with the descriptions.
            validVersionCodes[HL7Version.v24] = new string[] { "A", "E", "L", "R", "N", "U", "C" };

            validVersionCodes[HL7Version.v25] = new string[] { "A", "E", "L", "R", "N", "U", "C" };

            validVersionCodes[HL7Version.v251] = new string[] { "A", "E", "L", "R", "N", "U", "C" };

            validVersionCodes[HL7Version.v26] = new string[] { "A", "E", "L", "R", "N", "U", "C" };

            validVersionCodes[HL7Version.v27] = new string[] { "A", "E", "L", "R", "N", "U", "C" };

            validVersionCodes[HL7Version.v28] = new string[] { "A", "E", "L", "R", "N", "U", "C" };

            validVersionCodes[HL7Version.v281] = new string[] { "A", "E", "L", "R", "N", "U", "C" };


            // Four descriptions for v23 and v231, one per code.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine" };

            validVersionDescriptions[HL7Version.v231] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine" };

            // Seven descriptions from v24: index 4 "Newborn (Birth in healthcare facility)" pairs
            // with "N", index 5 "Urgent" with "U", and index 6 "Elective" with "C".
            validVersionDescriptions[HL7Version.v24] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };

            validVersionDescriptions[HL7Version.v251] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Accident", "Emergency", "Labor and Delivery", "Routine", "Newborn (Birth in healthcare facility)", "Urgent", "Elective" };


      }

        /// <summary>
        /// Returns a new empty array without consulting the code tables, so a value such as "N"
        /// under v23 produces no issue here.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
