/*
 * Holds, per HL7 version from v23 to v281, the yes/no codes, their descriptions and the table
 * type, all filled by the constructor; RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Yes or No
    /// </summary>
    /// <version>HL7 v23</version>
    /// <version>HL7 v231</version>
    /// <version>HL7 v24</version>
    /// <version>HL7 v25</version>
    /// <version>HL7 v251</version>
    /// <version>HL7 v26</version>
    /// <version>HL7 v27</version>
    /// <version>HL7 v28</version>
    /// <version>HL7 v281</version>
    public class YesnoIndicatorAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes and descriptions pair by index within a version, two entries each.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public YesnoIndicatorAttribute()
            {
            // All nine versions map to HL7TableType.HL7; v21 and v22 have no key, so the indexer
            // would throw KeyNotFoundException for them.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // v23 alone lists "N" before "Y"; from v231 on the order is "Y", "N". Code that picks
            // by position gets "N" at index 0 for v23 but "Y" for later versions, so look entries
            // up by code.
            this.validVersionCodes[HL7Version.v23] = new string[] {
                "N",
                "Y"};
            // From here through v281, every code list holds the same two entries in the same
            // order.
            this.validVersionCodes[HL7Version.v231] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v24] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v25] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v251] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v26] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v27] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v28] = new string[] {
                "Y",
                "N"};
            this.validVersionCodes[HL7Version.v281] = new string[] {
                "Y",
                "N"};
            // This follows the v23 code order, so "No" at index 0 matches "N" and "Yes" at index 1
            // matches "Y".
            this.validVersionDescriptions[HL7Version.v23] = new string[] {
                "No",
                "Yes"};
            // From v231 on, "Yes" comes first, matching "Y" at index 0.
            this.validVersionDescriptions[HL7Version.v231] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v27] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "Yes",
                "No"};
            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "Yes",
                "No"};
            }
        /// <summary>
        /// Returns a new empty array on every call for any name, owner or value, null included; the
        /// code lists above are not consulted.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
            return new ValidationIssue[] {};
            }
        }
    }
