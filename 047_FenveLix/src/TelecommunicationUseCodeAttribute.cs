/*
 * Holds the allowed telecommunication use codes for each HL7 version from v23 to v281, a
 * description for each code, and the table kind HL7, all filled once in the constructor. For every
 * version, the code array and the description array are parallel and matched by index. The "NET"
 * code here is the one that the equipment type descriptions for "Internet" and "X.400" refer to in
 * v23 through v251. RunRule returns a fresh empty array on every call, so this attribute never
 * reports a validation issue.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using TorveNor;

namespace FenveLix
{
    public class TelecommunicationUseCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. A code's position selects its description in
        /// validVersionDescriptions, so both arrays for a version must change together.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Parallel to validVersionCodes by index: for v231, index 7 is "BPN" in the codes and
        /// "Beeper Number" here.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version from v23 to v281 is marked HL7, and these are the same nine keys the other
        /// two maps get.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Each instance fills its own maps. Assigning through the indexer overwrites instead of
        /// throwing, so a repeated version key keeps the last array written.
        /// </summary>
        public TelecommunicationUseCodeAttribute()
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

            #region value
            // v23 has seven codes in alphabetical order. v231 reorders them to start with "PRN"
            // and appends "BPN", so "ASN" moves from index 0 to index 4.
            validVersionCodes[HL7Version.v23] = new string[] { "ASN", "EMR", "NET", "ORN", "PRN", "VHN", "WPN" };
            validVersionCodes[HL7Version.v231] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN" };
            validVersionCodes[HL7Version.v24] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN" };
            validVersionCodes[HL7Version.v25] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN" };
            validVersionCodes[HL7Version.v251] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN" };
            // v26 onward append "PRS" at index 8 and leave the first eight positions as they are
            // in v251, so any index that is valid for v251 still finds the same code and
            // description.
            validVersionCodes[HL7Version.v26] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN", "PRS" };
            validVersionCodes[HL7Version.v27] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN", "PRS" };
            validVersionCodes[HL7Version.v28] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN", "PRS" };
            validVersionCodes[HL7Version.v281] = new string[] { "PRN", "ORN", "WPN", "VHN", "ASN", "EMR", "NET", "BPN", "PRS" };
            #endregion
            #region description 
            // The trailing comments give the code each entry pairs with. This array follows the
            // alphabetical code order of v23, not the later order.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                    "Answering Service Number",            // "ASN"
                    "Emergency Number",                    // "EMR"
                    "Network (email) Address",             // "NET"
                    "Other Residence Number",              // "ORN"
                    "Primary Residence Number",            // "PRN"
                    "Vacation Home Number",                // "VHN"
                    "Work Number",                         // "WPN"
            };
            // From v231, the descriptions follow the reordered code list and add "Beeper Number"
            // last to match "BPN".
            validVersionDescriptions[HL7Version.v231] = new string[] {
                    "Primary Residence Number",  //"PRN"
                    "Other Residence Number",  //"ORN"
                    "Work Number",  //"WPN"
                    "Vacation Home Number",  //"VHN"
                    "Answering Service Number",  //"ASN"
                    "Emergency Number",  //"EMR"
                    "Network (email) Address",  //"NET"
                    "Beeper Number",  //"BPN"
            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
                    "Primary Residence Number",  //"PRN"
                    "Other Residence Number",  //"ORN"
                    "Work Number",  //"WPN"
                    "Vacation Home Number",  //"VHN"
                    "Answering Service Number",  //"ASN"
                    "Emergency Number",  //"EMR"
                    "Network (email) Address",  //"NET"
                    "Beeper Number",  //"BPN"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                    "Primary Residence Number",  //"PRN"
                    "Other Residence Number",  //"ORN"
                    "Work Number",  //"WPN"
                    "Vacation Home Number",  //"VHN"
                    "Answering Service Number",  //"ASN"
                    "Emergency Number",  //"EMR"
                    "Network (email) Address",  //"NET"
                    "Beeper Number",  //"BPN"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                    "Primary Residence Number",  //"PRN"
                    "Other Residence Number",  //"ORN"
                    "Work Number",  //"WPN"
                    "Vacation Home Number",  //"VHN"
                    "Answering Service Number",  //"ASN"
                    "Emergency Number",  //"EMR"
                    "Network (email) Address",  //"NET"
                    "Beeper Number",  //"BPN"
            };
            // Nine entries, ending with "Personal" for "PRS". The first eight match v251 word for
            // word.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Primary Residence Number",  // "PRN"
                "Other Residence Number",  // "ORN"
                "Work Number",  // "WPN"
                "Vacation Home Number",  // "VHN"
                "Answering Service Number",  // "ASN"
                "Emergency Number",  // "EMR"
                "Network (email) Address",  // "NET"
                "Beeper Number",  // "BPN"
                "Personal",  // "PRS"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Primary Residence Number",  // "PRN"
                "Other Residence Number",  // "ORN"
                "Work Number",  // "WPN"
                "Vacation Home Number",  // "VHN"
                "Answering Service Number",  // "ASN"
                "Emergency Number",  // "EMR"
                "Network (email) Address",  // "NET"
                "Beeper Number",  // "BPN"
                "Personal",  // "PRS"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Primary Residence Number",  // "PRN"
                "Other Residence Number",  // "ORN"
                "Work Number",  // "WPN"
                "Vacation Home Number",  // "VHN"
                "Answering Service Number",  // "ASN"
                "Emergency Number",  // "EMR"
                "Network (email) Address",  // "NET"
                "Beeper Number",  // "BPN"
                "Personal",  // "PRS"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Primary Residence Number",  // "PRN"
                "Other Residence Number",  // "ORN"
                "Work Number",  // "WPN"
                "Vacation Home Number",  // "VHN"
                "Answering Service Number",  // "ASN"
                "Emergency Number",  // "EMR"
                "Network (email) Address",  // "NET"
                "Beeper Number",  // "BPN"
                "Personal",  // "PRS"
            };
            #endregion
        }
        /// <summary>
        /// Reads none of its arguments: any name, owningObject and value, null included, gives a
        /// new zero-length array and never null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

}
