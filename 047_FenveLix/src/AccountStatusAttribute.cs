using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class AccountStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Code lists per version, one entry each, aligned by index with validVersionDescriptions
        /// so that element 0 of one describes element 0 of the other.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public AccountStatusAttribute()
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
            // These three versions share the lowercase note "no suggested values", worded
            // differently from the "No suggested values defined" text in the accident and
            // accommodation tables.
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "no suggested values" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "no suggested values" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "no suggested values" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "" });
        }
        /// <summary>
        /// Returns an empty array for every input, including a null value or owning object, so this
        /// rule flags nothing.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
