/*
 * Sets up per-version code, description and table-type tables for HL7 versions v25 through v281 in
 * the constructor. RunRule returns no issues for any input. Each version's code array and
 * description array hold exactly one element, which pair at index 0.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CommercialProductAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a one-element array, and the description array for the same key
        /// also has one element. For example, at v251 index 0 pairs "..." with "No suggested
        /// values".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version is User. Keys exist only for v25 and later, so v24 and earlier are
        /// missing from all three dictionaries.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public CommercialProductAttribute()
        {
            #region setup
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
            #endregion
        }

        /// <summary>
        /// Returns a fresh zero-length array for any arguments, including null, so callers get zero
        /// issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
