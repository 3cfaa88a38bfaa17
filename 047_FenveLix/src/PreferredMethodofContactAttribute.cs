/*
 * Records contact-method codes and descriptions for a rule attribute across nine HL7 versions from
 * v23 through v281, each typed HL7. The constructor fills three dictionaries with the same keys.
 * Within a version, codes and descriptions pair by index, but the set, the order and the wording
 * change across v23, v231 and v24. RunRule returns an empty issue list for every call.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PreferredMethodofContactAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PreferredMethodofContactAttribute()
        {
            // Unlike most neighbouring attributes, every version here is typed HL7 rather than
            // User.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;


            // v23 has seven codes, including "M" at index 5, which pairs with "Mail". Later
            // versions drop "M" and have six.
            validVersionCodes[HL7Version.v23] = new string[] { "B", "C", "E", "F", "H", "M", "O" };
            // v231 keeps the six codes in its own order, with "H" first, and its descriptions
            // follow it, e.g. index 0 "H" with "Home Phone Number" and index 5 "E" with the e-mail
            // entry.
            validVersionCodes[HL7Version.v231] = new string[] { "H", "O", "F", "C", "B", "E" };
            // From v24 on, the six codes are alphabetical, and the descriptions are re-sorted so
            // that index 0 "B" meets "Beeper Number".
            validVersionCodes[HL7Version.v24] = new string[] { "B", "C", "E", "F", "H", "O" };
            validVersionCodes[HL7Version.v25] = new string[] { "B", "C", "E", "F", "H", "O" };
            validVersionCodes[HL7Version.v251] = new string[] { "B", "C", "E", "F", "H", "O" };
            validVersionCodes[HL7Version.v26] = new string[] { "B", "C", "E", "F", "H", "O" };
            validVersionCodes[HL7Version.v27] = new string[] { "B", "C", "E", "F", "H", "O" };
            validVersionCodes[HL7Version.v28] = new string[] { "B", "C", "E", "F", "H", "O" };
            validVersionCodes[HL7Version.v281] = new string[] { "B", "C", "E", "F", "H", "O" };

            // The e-mail text for v23 is "(Not In TN Format)", which differs from later versions'
            // "(for backward compatibility)", so an exact string match of descriptions across
            // versions fails at that entry.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (Not In TN Format)", "FAX Number", "Home Phone Number", "Mail", "Office Phone Number" };
            // Six entries in v231's own order, so position 2 is "FAX Number" here but "E-Mail
            // Address..." from v24 on.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Home Phone Number", "Office Phone Number", "FAX Number", "Cellular Phone Number", "Beeper Number", "E-Mail Address (for backward compatibility)" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Beeper Number", "Cellular Phone Number", "E-Mail Address (for backward compatibility)", "FAX Number", "Home Phone Number", "Office Phone Number" };

        }

        /// <summary>
        /// Returns a new empty ValidationIssue array on each call; the arguments are not read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
