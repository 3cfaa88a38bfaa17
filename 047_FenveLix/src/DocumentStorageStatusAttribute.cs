/*
 * Sets up the document storage status tables for HL7 v2.3 through v2.8.1, each an HL7-defined
 * table with the same four codes. Only the order differs: v2.3 lists AA before AC, while v2.3.1
 * onward lists AC first, with the descriptions reordered to match. Codes and descriptions are
 * linked purely by index within a version. RunRule returns no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DocumentStorageStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Nine version keys, all set to HL7.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DocumentStorageStatusAttribute()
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

            // The v2.3 order is AA, AC, AR, PU. Index 0 "AA" is "Active and archived" and index 1
            // "AC" is "Active".
            validVersionCodes[HL7Version.v23] = new[]{
                "AA",
                "AC",
                "AR",
                "PU"
            };
            // From v2.3.1, "AC" and "AA" swap places. The description arrays swap the same two
            // entries, so each code keeps its meaning.
            validVersionCodes[HL7Version.v231] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            validVersionCodes[HL7Version.v24] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            validVersionCodes[HL7Version.v28] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };
            // v2.8.1 repeats the v2.3.1 order exactly, so every version after v2.3 shares one
            // layout.
            validVersionCodes[HL7Version.v281] = new[]{
                "AC",
                "AA",
                "AR",
                "PU"
            };

            // Follows the v2.3 code order exactly: "Archived (not active)" at index 2 belongs to
            // "AR" and "Purged" at index 3 belongs to "PU".
            validVersionDescriptions[HL7Version.v23] = new[]{
                "Active and archived",
                "Active",
                "Archived (not active)",
                "Purged"
            };
            // The first two entries are swapped relative to v2.3, mirroring the code arrays for
            // v2.3.1 and later. "AR" and "PU" stay at indexes 2 and 3 in both layouts.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v24] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Active",
                "Active and archived",
                "Archived (not active)",
                "Purged"
            };
        }

        /// <summary>
        /// Runs no checks; the caller receives a new empty array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
