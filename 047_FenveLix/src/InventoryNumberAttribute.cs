/*
 * Builds one-entry code and description tables, plus the User table type, for seven HL7 versions,
 * v24 through v281. The constructor fills all three dictionaries with the same keys. RunRule
 * returns no issues whatever it is given.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InventoryNumberAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a single-element array that aligns by index with its one-element
        /// description array.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// The earliest key is v24, so v23 and v231 are absent from every dictionary. The indexer
        /// throws KeyNotFoundException for them and TryGetValue returns false. Adding a version
        /// twice would make Add throw ArgumentException.
        /// </summary>
        public InventoryNumberAttribute() : base()
        {
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            validVersionCodes.Add(HL7Version.v24, new string[]{""});
            validVersionCodes.Add(HL7Version.v25, new string[]{""});
            validVersionCodes.Add(HL7Version.v251, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v26, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v27, new string[]{"…"});
            validVersionCodes.Add(HL7Version.v28, new string[]{""});
            validVersionCodes.Add(HL7Version.v281, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v25, new string[]{""});
            // Only v251, v26 and v27 carry the text "No suggested values".
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"No suggested values"});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"No suggested values"});
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"No suggested values"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{""});
        }

        /// <summary>
        /// Always returns a new empty array, so no argument, null included, leads to a reported
        /// issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
