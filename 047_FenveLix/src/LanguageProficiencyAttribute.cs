/*
 * A rule attribute that stores a six-entry code set, keyed by HL7 version from v24 through v281.
 * The constructor fills the table-type, code and description dictionaries under the same seven
 * keys. Codes and descriptions match position for position, and neither list changes between
 * versions. RunRule returns no issues for any arguments.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LanguageProficiencyAttribute : RuleAttribute
    {
        /// <summary>
        /// Per version, the array order fixes how codes pair with the descriptions stored at the
        /// same version key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Versions v24 to v27 are recorded as HL7 tables, and v28 and v281 as User tables.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LanguageProficiencyAttribute()
        {
            //0404
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            // From v28 the table type becomes User, but the six codes and their descriptions are
            // unchanged.
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // Every version gets a separate six-element array. Growing one version's list means
            // replacing that version's entry, and the other versions' arrays stay the same.
            validVersionCodes[HL7Version.v24] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };

            // The six descriptions pair with codes "1" through "6" by index. Code "5" at index 4
            // maps to "Some (level unknown)", and code "6" at index 5 maps to None.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Excellent",
                "Good",
                "Fair",
                "Poor",
                "Some (level unknown)",
                "None"
            };
            
        }

        /// <summary>
        /// Allocates and returns an empty array on each call, regardless of name, owningObject or
        /// value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
