/*
 * Builds fixed per-version lookup tables inside a rule attribute. Each of nine HL7 versions, v23
 * through v281, gets the same three codes with matching descriptions and the User table type. The
 * constructor is the only code that fills the three dictionaries, and it gives all three the same
 * version keys. RunRule returns an empty issue list without using any of them.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InsuranceCompanyContactReasonAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its accepted codes. Each array is parallel to the array under the
        /// same key in validVersionDescriptions, so index i of one describes index i of the other.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Holds the same keys and array lengths as validVersionCodes. For example, index 2 pairs
        /// code "03" with "Name/address change".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version listed here maps to User, so the table type does not vary by version in
        /// this attribute.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Field initializers run before this body, so all three dictionaries exist when Add is
        /// called. Dictionary.Add throws ArgumentException on a repeated key, so adding any version
        /// twice to one table would make constructing the attribute fail.
        /// </summary>
        public InsuranceCompanyContactReasonAttribute() : base()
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
            // The code lists are identical for all nine versions, but each version gets its own
            // array instance rather than sharing one.
            validVersionCodes.Add(HL7Version.v23, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v231, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v24, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v25, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v251, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v26, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v27, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v28, new string[]{"01","02","03"});
            validVersionCodes.Add(HL7Version.v281, new string[]{"01","02","03"});
            validVersionDescriptions.Add(HL7Version.v23, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v231, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v25, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{"Medicare claim status", "Medicaid claim status", "Name/address change"});
        }

        /// <summary>
        /// Returns a new zero-length array whatever name, owning object or value is passed,
        /// including null, so callers get no validation issues from this rule.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
