/*
 * Sets up per-version tables for HL7 versions v25 through v281 in the constructor: two computation
 * codes, their two descriptions and the HL7 table type. RunRule returns an empty issue array for
 * every input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance builds and owns its own three dictionaries.
    /// </summary>
    public class ComputationTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to two codes paired by index with validVersionDescriptions. Index 0
        /// "%" pairs with "Indicates a percent change", and index 1 "a" pairs with "Absolute
        /// Change".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All six listed versions are HL7. Versions before v25 have no key, so the Dictionary
        /// indexer would throw KeyNotFoundException for them.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();  
        /// <summary>
        /// Assigns with the indexer, so setting a version again overwrites it without error.
        /// </summary>
        public ComputationTypeAttribute()
        {
            #region setup
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            validVersionCodes[HL7Version.v25] = new string[] { "%", "a" };
            validVersionCodes[HL7Version.v251] = new string[] { "%", "a" };
            validVersionCodes[HL7Version.v26] = new string[] { "%", "a" };
            validVersionCodes[HL7Version.v27] = new string[] { "%", "a" };
            validVersionCodes[HL7Version.v28] = new string[] { "%", "a" };
            validVersionCodes[HL7Version.v281] = new string[] { "%", "a" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Indicates a percent change", "Absolute Change" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Indicates a percent change", "Absolute Change" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Indicates a percent change", "Absolute Change" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Indicates a percent change", "Absolute Change" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Indicates a percent change", "Absolute Change" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Indicates a percent change", "Absolute Change" };
            #endregion

        }

        /// <summary>
        /// Returns a fresh empty array for any name, owning object or value, including null, so
        /// callers receive zero issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
