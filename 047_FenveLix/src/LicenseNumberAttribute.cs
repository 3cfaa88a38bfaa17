/*
 * A rule attribute for HL7 versions v24 through v281, each recorded as a User table with exactly
 * one code and one description. The single entries differ by version: v251, v26 and v27 pair their
 * code with the text "No suggested values", while v24, v25, v28 and v281 use another entry form
 * for both arrays. RunRule returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LicenseNumberAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LicenseNumberAttribute()
        {
            //0293
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // Each version's code array has exactly one element, and the description array under
            // the same key does too.
            validVersionCodes[HL7Version.v24] = new string[] {
                ""
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                ""
            };
            // v251 and v26 use a three-character code string, while v27 uses a single ellipsis
            // character. An ordinal comparison treats these as different values.
            validVersionCodes[HL7Version.v251] = new string[] {
                "..."
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "..."
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "…"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                ""
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                ""
            };

            validVersionDescriptions[HL7Version.v24] = new string[] {
                ""
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                ""
            };
            // This description is shared by v251, v26 and v27, the same three versions whose
            // single code differs from the other versions' code.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "No suggested values"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "No suggested values"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "No suggested values"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                ""
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                ""
            };
            
        }

        /// <summary>
        /// Returns a new empty ValidationIssue array whatever arguments are passed.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
