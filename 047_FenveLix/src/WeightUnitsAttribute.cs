/*
 * Holds, per HL7 version, the allowed weight unit codes, their descriptions and the table type,
 * all set up by the constructor.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Units of Measure for weight measurements
    /// </summary>
    /// <version>HL7 v28</version>
    /// <version>HL7 v281</version>
    public class WeightUnitsAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes and descriptions are parallel arrays, so "kg" at index 2 of the codes pairs with
        /// "Kilogram" at index 2 of the descriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public WeightUnitsAttribute()
            {
            // Only v28 and v281 are keyed; an indexer lookup for any other version throws
            // KeyNotFoundException, while TryGetValue returns false.
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            this.validVersionCodes[HL7Version.v28] = new string[] {
                "[lb_av]",
                "[oz_av]",
                "kg",
                "g"};
            this.validVersionCodes[HL7Version.v281] = new string[] {
                "[lb_av]",
                "[oz_av]",
                "kg",
                "g"};
            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "Pound",
                "Ounce",
                "Kilogram",
                "Gram"};
            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "Pound",
                "Ounce",
                "Kilogram",
                "Gram"};
            }
        /// <summary>
        /// Returns a new empty array on each call for any name, owner or value, null included.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
            return new ValidationIssue[] {};
            }
        }
    }
