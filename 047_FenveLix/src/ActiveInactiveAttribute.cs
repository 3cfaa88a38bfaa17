using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ActiveInactiveAttribute : RuleAttribute
    {
        /// <summary>
        /// Two codes per version in the order A, I. The description arrays follow the same order,
        /// so in every version index 0 is the active entry and index 1 the inactive one.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public ActiveInactiveAttribute()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
            // Every version gets the same pair of codes. Dictionary.Add throws ArgumentException
            // on a duplicate version key, so each version can appear only once.
            validVersionCodes.Add(HL7Version.v23, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v231, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v24, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v25, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v251, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v26, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v27, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v28, new string[] { "A", "I" });
            validVersionCodes.Add(HL7Version.v281, new string[] { "A", "I" });
            // Only v23 writes "staff" in lowercase, while the other eight versions use "Active
            // Staff" and "Inactive Staff", so a case-sensitive comparison of the text differs
            // between v23 and the rest.
            validVersionDescriptions.Add(HL7Version.v23, new string[] { "Active staff", "Inactive staff" });
            validVersionDescriptions.Add(HL7Version.v231, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v24, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v25, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "Active Staff", "Inactive Staff" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "Active Staff", "Inactive Staff" });
        }
        /// <summary>
        /// Returns a new empty array and reads none of its arguments, so no input is reported as an
        /// issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
