/*
 * A rule attribute that keeps a six-entry code set for every HL7 version from v23 through v281,
 * all recorded as User tables. Codes and descriptions are aligned by index within each version.
 * The code set is the same in every version, but v23 places S before U, while v231 and later put U
 * before S and change S's description. Lookups by position must therefore use the arrays of the
 * requested version. RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LivingArrangementAttribute : RuleAttribute
    {
        /// <summary>
        /// The order in each version's array defines which description belongs to which code.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LivingArrangementAttribute()
        {
            //0220
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // In v23, S is at index 4 and U at index 5, so they pair with Spouse and Unknown.
            validVersionCodes[HL7Version.v23] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "S",
                "U"
            };
            // From v231 on, U moves to index 4 and S to index 5. The description arrays for these
            // versions swap in the same way.
            validVersionCodes[HL7Version.v231] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v24] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "A",
                "F",
                "I",
                "R",
                "U",
                "S"
            };

            // v23 descriptions, matched by index to the v23 codes.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Spouse",
                "Unknown"
            };
            // Here index 4 is Unknown for code U, and index 5 is "Spouse Only" for code S,
            // replacing the plain "Spouse" used in v23.
            validVersionDescriptions[HL7Version.v231] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Alone",
                "Family",
                "Institution",
                "Relative",
                "Unknown",
                "Spouse Only"
            };
            
        }

        /// <summary>
        /// Creates and returns an empty issue array on every call, independent of the stored
        /// tables.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
