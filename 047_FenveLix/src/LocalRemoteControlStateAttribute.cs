/*
 * A rule attribute that holds, for HL7 versions v24 through v281, a code set built around the two
 * codes L and R. Every version is recorded as an HL7 table. v26 and v27 add a third code with a
 * matching third description, while the other versions have just two. Codes and descriptions line
 * up by index. RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LocalRemoteControlStateAttribute : RuleAttribute
    {
        /// <summary>
        /// Array length depends on the version: two entries except in v26 and v27, which have
        /// three.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LocalRemoteControlStateAttribute()
        {
            //0344
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            
            validVersionCodes[HL7Version.v24] = new string[] {
                "L",
                "R"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                "L",
                "R"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "L",
                "R"
            };
            // In v26 the third entry is a three-period string, and index 2 of the descriptions
            // pairs with it.
            validVersionCodes[HL7Version.v26] = new string[] {
                "L",
                "R",
                "..."
            };
            // In v27 the third entry is a single ellipsis character rather than three periods. An
            // ordinal match of one against the other fails.
            validVersionCodes[HL7Version.v27] = new string[] {
                "L",
                "R",
                "…"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "L",
                "R"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "L",
                "R"
            };

            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Local",
                "Remote"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Local",
                "Remote"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Local",
                "Remote"
            };
            // The third description sits at index 2, matching the added third code for this
            // version.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Local",
                "Remote",
                "(null) No state change"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Local",
                "Remote",
                "(null) No state change"
            };
            // From v28 the arrays go back to two entries, so index 2 no longer exists.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Local",
                "Remote"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Local",
                "Remote"
            };
            
        }

        /// <summary>
        /// Returns a newly allocated empty array on every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
