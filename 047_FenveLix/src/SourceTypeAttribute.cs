/*
 * Holds a two-entry code table for each of eight HL7 versions, v23 through v281, along with
 * matching descriptions and a table-type marker, and takes part in validation as a RuleAttribute
 * through RunRule. The constructor fills all three maps with the same version keys, so a version
 * found in one map is found in the other two. Code and description arrays line up by position.
 * That order changes after v23, so a position taken from one version's array must not be used with
 * another version's.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SourceTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// These are instance fields initialized inline, so each attribute object gets its own
        /// empty maps before the constructor body runs.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SourceTypeAttribute()
        {
            // The indexer setter adds a missing key or overwrites an existing one, so repeating a
            // version here replaces the earlier value instead of throwing as Add would.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = new string[] { "A", "I" };
            validVersionCodes[HL7Version.v24] = new string[] { "I", "A" };
            validVersionCodes[HL7Version.v25] = new string[] { "I", "A" };
            validVersionCodes[HL7Version.v251] = new string[] { "I", "A" };
            validVersionCodes[HL7Version.v26] = new string[] { "I", "A" };
            validVersionCodes[HL7Version.v27] = new string[] { "I", "A" };
            validVersionCodes[HL7Version.v28] = new string[] { "I", "A" };
            validVersionCodes[HL7Version.v281] = new string[] { "I", "A" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "Accept", "Initiate" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Initiate", "Accept" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Initiate", "Accept" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Initiate", "Accept" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Initiate", "Accept" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Initiate", "Accept" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Initiate", "Accept" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Initiate", "Accept" };
        }

        /// <summary>
        /// Returns the issues gathered in result as an array. When nothing is recorded, the caller
        /// gets a new zero-length array rather than null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
            var result = new List<ValidationIssue>();

            return result.ToArray();
            }
        }
    }
