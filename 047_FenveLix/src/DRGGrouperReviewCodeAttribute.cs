/*
 * Holds per-version code and description tables for the DRG grouper review code, covering HL7
 * v2.3, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8 and v2.8.1. All eight versions are marked as
 * user-defined tables. Each version maps to a one-element code array, paired by index with a
 * one-element description array. RunRule returns an empty issue list.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DRGGrouperReviewCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version key set below maps to User. v2.3.1 is never added, so reading that key
        /// with the dictionary indexer would throw KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DRGGrouperReviewCodeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Each array holds exactly one entry, written out separately per version. The entries
            // are not the same in every version, so compare them per version rather than assuming
            // one shared value.
            validVersionCodes[HL7Version.v23] = new[]{
                ""
            };
            validVersionCodes[HL7Version.v24] = new[]{
                ""
            };
            validVersionCodes[HL7Version.v25] = new[]{
                ""
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "..."
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "..."
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "…"
            };
            validVersionCodes[HL7Version.v28] = new[]{
                ""
            };
            validVersionCodes[HL7Version.v281] = new[]{
                ""
            };

            // Every description array also has exactly one element, keeping index 0 paired with
            // index 0 of that version's code array.
            validVersionDescriptions[HL7Version.v23] = new[]{
                ""
            };
            validVersionDescriptions[HL7Version.v24] = new[]{
                ""
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                ""
            };
            // From v2.5.1 through v2.7 the single description is "No suggested values defined";
            // the other versions carry a different string at that index.
            validVersionDescriptions[HL7Version.v251] = new[]{
                "No suggested values defined"
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "No suggested values defined"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "No suggested values defined"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{
                ""
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                ""
            };
        }

        /// <summary>
        /// Performs no checks and does not read any of its three arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
