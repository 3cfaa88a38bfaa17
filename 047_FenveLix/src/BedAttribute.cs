/*
 * Stores, for each HL7 version from v23 through v281, a table type and parallel code and
 * description arrays, all built by the constructor of each new instance. The three private
 * dictionaries share one key set of nine versions. RunRule returns an empty issue array for any
 * arguments.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BedAttribute : RuleAttribute
    {
        /// <summary>
        /// Holds the codes for each version. The array under a key pairs by index with the array
        /// under the same key in validVersionDescriptions, so both must keep equal length and
        /// order.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Uses indexer assignment rather than Add, so setting a key twice overwrites the earlier
        /// entry instead of throwing ArgumentException.
        /// </summary>
        public BedAttribute() : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Every version gets a one-element code array, which matches its one-element
            // description array at index 0.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v231] = new string[] { "" };
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // The descriptions for v251, v26 and v27 read "No suggested values defined".
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };

        }
        /// <summary>
        /// Allocates a new zero-length array on each call, never null, and does not read name,
        /// owningObject or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
