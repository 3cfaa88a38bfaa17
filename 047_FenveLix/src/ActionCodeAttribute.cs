using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ActionCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public ActionCodeAttribute()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
            validVersionCodes.Add(HL7Version.v23, new string[] { "A", "D", "U" });
            validVersionCodes.Add(HL7Version.v231, new string[] { "A", "D", "U" });
            validVersionCodes.Add(HL7Version.v24, new string[] { "A", "D", "U" });
            // v25 and v251 extend the list to four codes with "X". Index 3 exists only in these
            // versions, so reading it from the v23, v231 or v24 arrays throws
            // IndexOutOfRangeException.
            validVersionCodes.Add(HL7Version.v25, new string[] { "A", "D", "U", "X" });
            validVersionCodes.Add(HL7Version.v251, new string[] { "A", "D", "U", "X" });
            validVersionDescriptions.Add(HL7Version.v23, new string[] { "Add", "Delete", "Update" });
            validVersionDescriptions.Add(HL7Version.v231, new string[] { "Add", "Delete", "Update" });
            // From v24 on, code A is described as "Add/Insert" instead of "Add", while the code
            // itself is unchanged.
            validVersionDescriptions.Add(HL7Version.v24, new string[] { "Add/Insert", "Delete", "Update" });
            validVersionDescriptions.Add(HL7Version.v25, new string[] { "Add/Insert", "Delete", "Update", "No change" });
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "Add/Insert", "Delete", "Update", "No change" });
        }
        
        /// <summary>
        /// Returns a fresh empty array for any input, so no issue is raised even for a code missing
        /// from the tables.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
