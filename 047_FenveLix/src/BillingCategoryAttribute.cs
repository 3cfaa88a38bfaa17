/*
 * Keeps per-version lookup tables: a table type, a code array and a description array, all keyed
 * by the same eight HL7 versions and filled by the constructor. Each version's code and
 * description arrays pair by index. RunRule returns an empty issue array whatever it is given.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BillingCategoryAttribute : RuleAttribute
    {
        /// <summary>
        /// Version keys skip v231 and go from v23 straight to v24, so reading v231 through the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Indexer assignment overwrites a repeated key silently, unlike Dictionary.Add, which
        /// would throw.
        /// </summary>
        public BillingCategoryAttribute() : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Every version holds a single-element code array matched to a single-element
            // description array at index 0.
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
            // Only v251, v26 and v27 carry the description text "No suggested values defined".
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };

        }
        /// <summary>
        /// Returns a new zero-length array per call, never null. None of the three parameters is
        /// read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
