/*
 * Holds, per HL7 version, the allowed volume unit codes, their descriptions and the table type,
 * all filled in by the constructor.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Units of Measure for volumetric measurements
    /// </summary>
    /// <version>HL7 v28</version>
    /// <version>HL7 v281</version>
    public class VolumeUnitsAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes and descriptions are parallel arrays: index i of one names the unit at index i of
        /// the other, so "[pt_us]" at index 1 pairs with "Pint".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public VolumeUnitsAttribute()
            {
            // Only v28 and v281 get keys; other versions such as v25 have none, so indexing them
            // throws KeyNotFoundException.
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            this.validVersionCodes[HL7Version.v28] = new string[] {
                "l",
                "[pt_us]",
                "ml"};
            this.validVersionCodes[HL7Version.v281] = new string[] {
                "l",
                "[pt_us]",
                "ml"};
            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "Liter",
                "Pint",
                "Milliliters"};
            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "Liter",
                "Pint",
                "Milliliters"};
            }
        /// <summary>
        /// Returns a new empty array on each call, whatever is passed, null included.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
            return new ValidationIssue[] {};
            }
        }
    }
