/*
 * Holds, for each HL7 version from v23 to v281, the allowed telecommunication equipment type
 * codes, a readable description for each code, and the table kind, all filled once in the
 * constructor. The three dictionaries share the same nine HL7Version keys. For each version, the
 * code array and the description array are parallel and matched by index. RunRule, the override of
 * RuleAttribute's check, returns a fresh empty array on every call, so applying this attribute
 * never reports a validation issue, whatever the tables hold.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using TorveNor;

namespace FenveLix
{
    public class TelecommunicationEquipmentTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each HL7 version to its allowed codes. The order of each array decides which
        /// description belongs to which code, so reordering one array without the other mismatches
        /// them.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions are aligned by index with validVersionCodes for the same version: for v23,
        /// index 0 is "BP" in one array and "Beeper/Pager" in the other. Both arrays for a version
        /// must keep the same length.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records the table kind per version, and every version here is marked HL7. A version
        /// missing from this map is also missing from the other two, since the constructor fills
        /// the same nine keys in all three.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills all three maps, which are instance fields, so every attribute instance builds its
        /// own copy of the tables. Assigning through the indexer replaces any earlier entry for the
        /// same key instead of throwing, so a repeated version line would silently keep the last
        /// array written.
        /// </summary>
        public TelecommunicationEquipmentTypeAttribute()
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
            // v23 lists its codes alphabetically, while v231 onward use a different order, so a
            // code's index depends on the version: "PH" is at index 5 here but at index 0 for
            // v231.
            validVersionCodes[HL7Version.v23] = new string[] { "BP", "CP", "FX", "Internet", "MD", "PH", "X.400" };
            validVersionCodes[HL7Version.v231] = new string[] { "PH", "FX", "MD", "CP", "BP", "Internet", "X.400" };
            validVersionCodes[HL7Version.v24] = new string[] { "PH", "FX", "MD", "CP", "BP", "Internet", "X.400" };
            // v25 and v251 add "TDD" and "TTY" at the end, giving nine codes. Appending keeps the
            // first seven indexes the same as in v24.
            validVersionCodes[HL7Version.v25] = new string[] { "PH", "FX", "MD", "CP", "BP", "Internet", "X.400", "TDD", "TTY" };
            validVersionCodes[HL7Version.v251] = new string[] { "PH", "FX", "MD", "CP", "BP", "Internet", "X.400", "TDD", "TTY" };
            // From v26, "SAT" is inserted at index 4, which moves "BP" and every later code up by
            // one. v26 through v281 therefore have ten codes, and their description arrays insert
            // "Satellite Phone" at the same position.
            validVersionCodes[HL7Version.v26] = new string[] { "PH", "FX", "MD", "CP", "SAT", "BP", "Internet", "X.400", "TDD", "TTY" };
            validVersionCodes[HL7Version.v27] = new string[] { "PH", "FX", "MD", "CP", "SAT", "BP", "Internet", "X.400", "TDD", "TTY" };
            validVersionCodes[HL7Version.v28] = new string[] { "PH", "FX", "MD", "CP", "SAT", "BP", "Internet", "X.400", "TDD", "TTY" };
            validVersionCodes[HL7Version.v281] = new string[] { "PH", "FX", "MD", "CP", "SAT", "BP", "Internet", "X.400", "TDD", "TTY" };
            #endregion
            #region description 
            // The trailing comments name the code each entry pairs with. The NET mentioned in the
            // Internet and X.400 entries is a code listed by TelecommunicationUseCodeAttribute.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                    "Beeper/Pager",               // "BP"
                    "Cellular Phone",             // "CP"
                    "Fax",                        // "FX"
                    "Internet Address:  Use only if telecommunication use code is NET", // "Internet"
                    "Modem",                      // "MD"
                    "Telephone",                  // "PH"
                    "X.400 email address:  use only if telecommunication use code is NET", // "X.400"
            };
            // From v231, the pager entry reads "Beeper" instead of "Beeper/Pager", and the order
            // follows the reordered v231 code array.
            validVersionDescriptions[HL7Version.v231] = new string[] {
                    "Telephone",                                       // "PH"
                    "Fax",                                             // "FX"
                    "Modem",                                           // "MD"
                    "Cellular Phone",                                  // "CP"
                    "Beeper",                                          // "BP"
                    "Internet Address: Use Only If Telecommunication Use Code Is NET", // "Internet"
                    "X.400 email address: Use Only If Telecommunication Use Code Is NET", // "X.400"
            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
                    "Telephone",                                       // "PH"
                    "Fax",                                             // "FX"
                    "Modem",                                           // "MD"
                    "Cellular Phone",                                  // "CP"
                    "Beeper",                                          // "BP"
                    "Internet Address: Use Only If Telecommunication Use Code Is NET", // "Internet"
                    "X.400 email address: Use Only If Telecommunication Use Code Is NET", // "X.400"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                    "Telephone",                                       // "PH"
                    "Fax",                                             // "FX"
                    "Modem",                                           // "MD"
                    "Cellular Phone",                                  // "CP"
                    "Beeper",                                          // "BP"
                    "Internet Address: Use Only If Telecommunication Use Code Is NET", // "Internet"
                    "X.400 email address: Use Only If Telecommunication Use Code Is NET", // "X.400"
                    "Telecommunications Device for the Deaf",          // "TDD"
                    "Teletypewriter",                                  // "TTY"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                    "Telephone",                                       // "PH"
                    "Fax",                                             // "FX"
                    "Modem",                                           // "MD"
                    "Cellular Phone",                                  // "CP"
                    "Beeper",                                          // "BP"
                    "Internet Address: Use Only If Telecommunication Use Code Is NET", // "Internet"
                    "X.400 email address: Use Only If Telecommunication Use Code Is NET", // "X.400"
                    "Telecommunications Device for the Deaf",          // "TDD"
                    "Teletypewriter",                                  // "TTY"
            };
            // From v26, the Internet and X.400 descriptions drop the NET usage note, and "CP"
            // becomes cellular or mobile phone.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                    "Telephone", // "PH"
                    "Fax", // "FX"
                    "Modem", // "MD"
                    "Cellular or Mobile Phone", // "CP"
                    "Satellite Phone", // "SAT"
                    "Beeper", // "BP"
                    "Internet Address", // "Internet"
                    "X.400 email address", // "X.400"
                    "Telecommunications Device for the Deaf", // "TDD"
                    "Teletypewriter", // "TTY"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                    "Telephone", // "PH"
                    "Fax", // "FX"
                    "Modem", // "MD"
                    "Cellular or Mobile Phone", // "CP"
                    "Satellite Phone", // "SAT"
                    "Beeper", // "BP"
                    "Internet Address", // "Internet"
                    "X.400 email address", // "X.400"
                    "Telecommunications Device for the Deaf", // "TDD"
                    "Teletypewriter", // "TTY"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                    "Telephone", // "PH"
                    "Fax", // "FX"
                    "Modem", // "MD"
                    "Cellular or Mobile Phone", // "CP"
                    "Satellite Phone", // "SAT"
                    "Beeper", // "BP"
                    "Internet Address", // "Internet"
                    "X.400 email address", // "X.400"
                    "Telecommunications Device for the Deaf", // "TDD"
                    "Teletypewriter", // "TTY"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                    "Telephone", // "PH"
                    "Fax", // "FX"
                    "Modem", // "MD"
                    "Cellular or Mobile Phone", // "CP"
                    "Satellite Phone", // "SAT"
                    "Beeper", // "BP"
                    "Internet Address", // "Internet"
                    "X.400 email address", // "X.400"
                    "Telecommunications Device for the Deaf", // "TDD"
                    "Teletypewriter", // "TTY"
            };
            #endregion
        }
        /// <summary>
        /// Ignores name, owningObject and value, including null, and creates a new zero-length
        /// array on each call, so callers get an empty result and never null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

}
