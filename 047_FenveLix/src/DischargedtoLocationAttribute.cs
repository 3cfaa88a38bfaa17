/*
 * Declares a validation attribute for a discharge-location field. Its constructor fills three
 * private lookup tables keyed by HL7 version: a table kind, an array of codes and an array of
 * descriptions, for eight versions from v23 to v281. The constructor is the only place these
 * tables are written, so every lookup by version depends on it having run. RunRule takes the field
 * name, its owning object and its value, and returns an empty issue array whatever they hold.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;

namespace FenveLix
{
    public class DischargedtoLocationAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Each array holds the codes listed for one HL7 version, in the same order as that
        /// version's entry in validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records whether each version's table is user-defined or HL7-defined; every version
        /// registered here is marked User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DischargedtoLocationAttribute()
        {
            // Each version is assigned once per dictionary, so the indexer adds a key rather than
            // replacing one. v231 gets no entry, so reading any of the three dictionaries with the
            // indexer for that key throws KeyNotFoundException; TryGetValue avoids that.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Each code array has one element, which pairs by index with the one-element
            // description array for the same version further down.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        /// <summary>
        /// Builds a new zero-length array on every call without reading the arguments or the
        /// version tables, so callers see no issues for this field.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
