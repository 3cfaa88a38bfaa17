using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class AccidentCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Its keys match the code and description dictionaries exactly, so an indexer lookup for
        /// v231 in any of the three throws KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public AccidentCodeAttribute()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            // Each version here holds a single code string, and its description array also holds
            // one string, so the two lists stay equal in length and aligned by index.
            validVersionCodes.Add(HL7Version.v23, new string[] { "" });
            validVersionCodes.Add(HL7Version.v24, new string[] { "" });
            validVersionCodes.Add(HL7Version.v25, new string[] { "" });
            validVersionCodes.Add(HL7Version.v251, new string[] { "..." });
            validVersionCodes.Add(HL7Version.v26, new string[] { "..." });
            validVersionCodes.Add(HL7Version.v27, new string[] { "…" });
            validVersionCodes.Add(HL7Version.v28, new string[] { "" });
            validVersionCodes.Add(HL7Version.v281, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v23, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v24, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v25, new string[] { "" });
            // v251, v26 and v27 carry "No suggested values defined" as their only description,
            // while the other versions each carry a different single string.
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "No suggested values defined" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "No suggested values defined" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "No suggested values defined" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "" });
        }

        /// <summary>
        /// Returns a fresh empty array for any arguments, so callers receive no validation issues
        /// from this attribute.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
