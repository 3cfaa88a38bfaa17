/*
 * A rule attribute that holds a seven-entry code set for each HL7 version from v23 through v281.
 * All nine versions are recorded as User tables. The constructor stores a code array and a
 * description array per version, matched by position. All versions share the same seven codes, but
 * v23 orders them differently from the later versions. Because of that, a code's position, and the
 * description found at that position, must always be read from the arrays of the version in use.
 * RunRule reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LevelofCareAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version arrays. Their order matters because the matching description array is
        /// aligned by index, not by code.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// The value is User for every version this constructor fills.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LevelofCareAttribute()
        {
            //0487
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // In v23 the codes are in alphabetical order, which puts C at index 1, paired with
            // "Critical Care".
            validVersionCodes[HL7Version.v23] = new string[] {
                "A",
                "C",
                "E",
                "F",
                "N",
                "R",
                "S"
            };
            // From v231 on, C moves to index 4. Index 1 now holds E, so reusing the v23 position 1
            // here would pair the code with "Emergency" instead of "Critical care".
            validVersionCodes[HL7Version.v231] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v24] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "A",
                "E",
                "F",
                "N",
                "C",
                "R",
                "S"
            };

            // These descriptions follow the v23 code order. Critical Care and Intensive Care
            // appear in title case here, while later versions spell them "Critical care" and
            // "Intensive care".
            validVersionDescriptions[HL7Version.v23] = new string[] {
                "Ambulatory",
                "Critical Care",
                "Emergency",
                "Isolation",
                "Intensive Care",
                "Routine",
                "Surgery"
            };
            // This order matches v231's code array (A, E, F, N, C, R, S). Index 3 is N with
            // "Intensive care", and index 4 is C with "Critical care".
            validVersionDescriptions[HL7Version.v231] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Ambulatory",
                "Emergency",
                "Isolation",
                "Intensive care",
                "Critical care",
                "Routine",
                "Surgery"
            };
            
        }

        /// <summary>
        /// Returns a newly created zero-length array. The stored tables and the arguments do not
        /// change the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
