using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class AccommodationCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Holds the table kind for the same eight versions used as keys in the two dictionaries
        /// above, and v231 has no entry in any of them.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Each Add call throws ArgumentException on a duplicate key, so a version can appear only
        /// once per dictionary. The order of the Add calls does not affect lookups.
        /// </summary>
        public AccommodationCodeAttribute()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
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
            // Only v251, v26 and v27 describe their entry as "No suggested values defined". Each
            // description array has the same length, one, as the code array for its version.
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "No suggested values defined" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "No suggested values defined" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "No suggested values defined" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "" });
        } 
        /// <summary>
        /// Produces a new zero-length ValidationIssue array regardless of name, owningObject or
        /// value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
