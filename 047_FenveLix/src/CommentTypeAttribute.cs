/*
 * Fills per-version tables of comment type codes, their descriptions and a table type in the
 * constructor, for HL7 versions v231 through v281. The code and description arrays are parallel by
 * index, and each version holds the same eight codes. RunRule returns an empty issue array for any
 * input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance builds its own copies of the three tables when it is constructed.
    /// </summary>
    public class CommentTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its eight allowed codes. Position i pairs with position i in
        /// validVersionDescriptions. For example, index 3 "1R" pairs with "Primary Reason", and
        /// index 7 "DR" pairs with "Duplicate/Interaction Reason".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version is User here. Versions before v231, such as v23, have no key, so
        /// the Dictionary indexer would throw KeyNotFoundException for them.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Uses indexer assignment, so setting a version twice replaces the earlier arrays without
        /// error. The three dictionaries are filled independently, and their order does not matter.
        /// </summary>
        public CommentTypeAttribute()
        {
            #region setup
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The same eight codes appear in the same order for every version. A code therefore
            // keeps its index, and its paired description, across v231 to v281.
            validVersionCodes[HL7Version.v231] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v24] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v25] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v251] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v26] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v27] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v28] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            validVersionCodes[HL7Version.v281] = new string[] { "PI", "AI", "GI", "1R", "2R", "GR", "RE", "DR" };
            // Each description array has eight entries to match the code arrays above. Adding or
            // removing one on either side would shift every later pairing.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Patient Instructions", "Ancillary Instructions,", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Patient Instructions", "Ancillary Instructions", "General Instructions", "Primary Reason", "Secondary Reason", "General Reason", "Remark", "Duplicate/Interaction Reason" };
            #endregion
        }

        /// <summary>
        /// Returns a new empty array whatever name, owning object or value is passed, null
        /// included, so this rule reports zero issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
