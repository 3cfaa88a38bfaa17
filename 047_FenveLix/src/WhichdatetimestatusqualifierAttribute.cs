/*
 * Holds, per HL7 version from v23 to v26, the allowed result status qualifier codes with their
 * descriptions and table type. The constructor fills three dictionaries keyed by version, with the
 * same six codes for each version. RunRule reads none of them and reports no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// DSPs be specific with respect to what result status the date/time they want to match on refers to
    /// </summary>
    /// <version>HL7 v23</version>
    /// <version>HL7 v231</version>
    /// <version>HL7 v24</version>
    /// <version>HL7 v25</version>
    /// <version>HL7 v251</version>
    /// <version>HL7 v26</version>
    public class WhichdatetimestatusqualifierAttribute : RuleAttribute
    {
        /// <summary>
        /// Within a version the code and description arrays line up by index, six entries each, so
        /// "CFN" at index 1 pairs with "Current final value, whether final or corrected".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Each of the six versions maps to HL7TableType.HL7; a version without a key, such as v27,
        /// makes the Dictionary indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public WhichdatetimestatusqualifierAttribute()
            {
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            // Codes are listed in alphabetical order, and the lists for v231 through v26 repeat
            // this one exactly.
            this.validVersionCodes[HL7Version.v23] = new string[] {
                "ANY",
                "CFN",
                "COR",
                "FIN",
                "PRE",
                "REP"};
            // Each version gets its own array instance, so changing one version's array leaves the
            // others untouched.
            this.validVersionCodes[HL7Version.v231] = new string[] {
                "ANY",
                "CFN",
                "COR",
                "FIN",
                "PRE",
                "REP"};
            this.validVersionCodes[HL7Version.v24] = new string[] {
                "ANY",
                "CFN",
                "COR",
                "FIN",
                "PRE",
                "REP"};
            this.validVersionCodes[HL7Version.v25] = new string[] {
                "ANY",
                "CFN",
                "COR",
                "FIN",
                "PRE",
                "REP"};
            this.validVersionCodes[HL7Version.v251] = new string[] {
                "ANY",
                "CFN",
                "COR",
                "FIN",
                "PRE",
                "REP"};
            this.validVersionCodes[HL7Version.v26] = new string[] {
                "ANY",
                "CFN",
                "COR",
                "FIN",
                "PRE",
                "REP"};
            // Description order follows the codes: "COR" at index 2 reads corrected only, and
            // "FIN" at index 3 reads final only.
            this.validVersionDescriptions[HL7Version.v23] = new string[] {
                "Any status",
                "Current final value, whether final or corrected",
                "Corrected only (no final with corrections)",
                "Final only (no corrections)",
                "Preliminary",
                "Report completion date/time"};
            // The text is identical to the v23 descriptions, repeated per version like the codes.
            this.validVersionDescriptions[HL7Version.v231] = new string[] {
                "Any status",
                "Current final value, whether final or corrected",
                "Corrected only (no final with corrections)",
                "Final only (no corrections)",
                "Preliminary",
                "Report completion date/time"};
            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "Any status",
                "Current final value, whether final or corrected",
                "Corrected only (no final with corrections)",
                "Final only (no corrections)",
                "Preliminary",
                "Report completion date/time"};
            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "Any status",
                "Current final value, whether final or corrected",
                "Corrected only (no final with corrections)",
                "Final only (no corrections)",
                "Preliminary",
                "Report completion date/time"};
            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "Any status",
                "Current final value, whether final or corrected",
                "Corrected only (no final with corrections)",
                "Final only (no corrections)",
                "Preliminary",
                "Report completion date/time"};
            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "Any status",
                "Current final value, whether final or corrected",
                "Corrected only (no final with corrections)",
                "Final only (no corrections)",
                "Preliminary",
                "Report completion date/time"};
            }
        /// <summary>
        /// Returns a new empty array on every call, whatever name, owning object or value is
        /// passed, null included, so no code is checked against the lists.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
            return new ValidationIssue[] {};
            }
        }
    }
