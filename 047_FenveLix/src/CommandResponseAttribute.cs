/*
 * Builds three lookup tables keyed by HL7 version in the constructor: the command response codes,
 * a description array that runs parallel to the codes, and a table type. All three tables get the
 * same keys, v24 through v281, so a version present in one is present in all. RunRule is the
 * validation entry point, and it returns an empty issue array whatever it is given.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Its tables are instance fields, so each instance of the attribute builds and holds its own
    /// arrays.
    /// </summary>
    public class CommandResponseAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its allowed codes. Index i here pairs with index i in
        /// validVersionDescriptions, so both arrays for a version must keep the same length and
        /// order. For example, v24 index 0 "OK" pairs with "Command completed successfully", and
        /// index 4 "UN" pairs with "Command cannot be completed for unknown reasons".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Maps each version to a table type: v24 is HL7, and v25 onward are User. A version with
        /// no key, such as v23 or v231, is absent from all three dictionaries. The Dictionary
        /// indexer throws KeyNotFoundException for such a version, while TryGetValue returns false.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();      

        /// <summary>
        /// Fills the tables with indexer assignments. These overwrite an existing key instead of
        /// throwing as Add would, so a repeated version line silently replaces the earlier entry.
        /// </summary>
        public CommandResponseAttribute()
        {
            #region setup
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // All seven versions list the same five codes in the same order, so a code's position
            // does not change between versions.
            validVersionCodes[HL7Version.v24] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            validVersionCodes[HL7Version.v25] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            validVersionCodes[HL7Version.v251] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            validVersionCodes[HL7Version.v26] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            validVersionCodes[HL7Version.v27] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            validVersionCodes[HL7Version.v28] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            validVersionCodes[HL7Version.v281] = new string[] { "OK", "TI", "ER", "ST", "UN" };
            // The v24 description at index 2 adds "(see response parameters)", which later
            // versions drop. The code at that index stays "ER" in every version, so only the
            // description text differs.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition (see response parameters)", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Command completed successfully", "Command cannot be completed within requested completion time", "Command cannot be completed because of error condition", "Command cannot be completed because of the status of the requested equipment", "Command cannot be completed for unknown reasons" };
            #endregion

        }

        /// <summary>
        /// Returns a new zero-length array for any name, owning object or value, null included, so
        /// a caller sees zero issues from this rule.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
