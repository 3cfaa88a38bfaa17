/*
 * Holds, per HL7 version from v23 to v26, the allowed date/time qualifier codes with their
 * descriptions and table type. The constructor fills three dictionaries keyed by version, and no
 * member here writes them afterwards. RunRule reads none of them and reports no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// DSPs be specific with respect to what sort of date/time they want to match on
    /// </summary>
    /// <version>HL7 v23</version>
    /// <version>HL7 v231</version>
    /// <version>HL7 v24</version>
    /// <version>HL7 v25</version>
    /// <version>HL7 v251</version>
    /// <version>HL7 v26</version>
    public class WhichdatetimequalifierAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes and descriptions line up by index within a version, and each code array has the
        /// same length as its description array: 7 for v23 and 6 for the rest.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version maps to HL7TableType.HL7; a version without a key, such as v22 or
        /// v27, makes the indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public WhichdatetimequalifierAttribute()
            {
            // Table types are set before codes and descriptions, but no entry depends on another,
            // so the order of these assignments has no effect.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            // v23 is the only version with "CAN", which sits at index 1. Every later code
            // therefore sits one place further along than in v231 and after, so "COL" is at index
            // 2 here but at index 1 there.
            this.validVersionCodes[HL7Version.v23] = new string[] {
                "ANY",
                "CAN",
                "COL",
                "ORD",
                "RCT",
                "REP",
                "SCHED"};
            // From v231 on, the list drops "CAN" and keeps the other six codes in the same order,
            // unchanged through v26.
            this.validVersionCodes[HL7Version.v231] = new string[] {
                "ANY",
                "COL",
                "ORD",
                "RCT",
                "REP",
                "SCHED"};
            this.validVersionCodes[HL7Version.v24] = new string[] {
                "ANY",
                "COL",
                "ORD",
                "RCT",
                "REP",
                "SCHED"};
            this.validVersionCodes[HL7Version.v25] = new string[] {
                "ANY",
                "COL",
                "ORD",
                "RCT",
                "REP",
                "SCHED"};
            this.validVersionCodes[HL7Version.v251] = new string[] {
                "ANY",
                "COL",
                "ORD",
                "RCT",
                "REP",
                "SCHED"};
            this.validVersionCodes[HL7Version.v26] = new string[] {
                "ANY",
                "COL",
                "ORD",
                "RCT",
                "REP",
                "SCHED"};
            // These match the seven v23 codes by position: index 1 "CAN" reads "Cancellation
            // date/time", and index 6 "SCHED" reads "Schedule date/time".
            this.validVersionDescriptions[HL7Version.v23] = new string[] {
                "Any date/time within a range",
                "Cancellation date/time",
                "Collection date/time, equivalent to film or sample collection date/time",
                "Order date/time",
                "Specimen receipt date/time, receipt of specimen in filling ancillary (Lab)",
                "Report date/time, report date/time at filiing ancillary (i.e., Lab)",
                "Schedule date/time"};
            // Six descriptions match the six codes from v231 on, so index 1 is now "COL",
            // described as the collection date/time.
            this.validVersionDescriptions[HL7Version.v231] = new string[] {
                "Any date/time within a range",
                "Collection date/time, equivalent to film or sample collection date/time",
                "Order date/time",
                "Specimen receipt date/time, receipt of specimen in filling ancillary (Lab)",
                "Report date/time, report date/time at filing ancillary (i.e., Lab)",
                "Schedule date/time"};
            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "Any date/time within a range",
                "Collection date/time, equivalent to film or sample collection date/time",
                "Order date/time",
                "Specimen receipt date/time, receipt of specimen in filling ancillary (Lab)",
                "Report date/time, report date/time at filing ancillary (i.e., Lab)",
                "Schedule date/time"};
            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "Any date/time within a range",
                "Collection date/time, equivalent to film or sample collection date/time",
                "Order date/time",
                "Specimen receipt date/time, receipt of specimen in filling ancillary (Lab)",
                "Report date/time, report date/time at filing ancillary (i.e., Lab)",
                "Schedule date/time"};
            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "Any date/time within a range",
                "Collection date/time, equivalent to film or sample collection date/time",
                "Order date/time",
                "Specimen receipt date/time, receipt of specimen in filling ancillary (Lab)",
                "Report date/time, report date/time at filing ancillary (i.e., Lab)",
                "Schedule date/time"};
            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "Any date/time within a range",
                "Collection date/time, equivalent to film or sample collection date/time",
                "Order date/time",
                "Specimen receipt date/time, receipt of specimen in filling ancillary (Lab)",
                "Report date/time, report date/time at filing ancillary (i.e., Lab)",
                "Schedule date/time"};
            }
        /// <summary>
        /// Always returns a new empty array, so a value outside the code list for its version is
        /// not reported here, and the dictionaries are not consulted.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
            return new ValidationIssue[] {};
            }
        }
    }
