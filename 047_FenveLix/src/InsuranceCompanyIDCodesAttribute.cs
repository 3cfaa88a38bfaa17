/*
 * Fills per-version tables for a rule attribute. Each of nine HL7 versions, v23 through v281, gets
 * a one-entry code array, a one-entry description array and the User table type. All three
 * dictionaries receive the same keys in the constructor. RunRule reports no issues regardless of
 * them.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InsuranceCompanyIDCodesAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a single-element array that lines up by index with the
        /// single-element description array stored under the same key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException if a key repeats, so each version must appear
        /// once per dictionary or constructing the attribute fails.
        /// </summary>
        public InsuranceCompanyIDCodesAttribute() : base()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            validVersionCodes.Add(HL7Version.v23, new string[]{""});
            validVersionCodes.Add(HL7Version.v231, new string[]{""});
            validVersionCodes.Add(HL7Version.v24, new string[]{""});
            validVersionCodes.Add(HL7Version.v25, new string[]{""});
            validVersionCodes.Add(HL7Version.v251, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v26, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v27, new string[]{"…"});
            validVersionCodes.Add(HL7Version.v28, new string[]{""});
            validVersionCodes.Add(HL7Version.v281, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v23, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v231, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v25, new string[]{""});
            // v251, v26 and v27 are the only versions whose description array holds the text "No
            // suggested values defined".
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"No suggested values defined"});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"No suggested values defined"});
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"No suggested values defined"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{""});
        }

        /// <summary>
        /// Always produces a fresh empty array, so the name, owning object and value are not
        /// inspected and no input, null included, yields an issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
