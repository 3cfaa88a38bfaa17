/*
 * Defines a rule attribute that carries, for each HL7 version from v23 to v281, ten report-source
 * codes, descriptions matched to them by index, and an HL7 table type. The constructor fills the
 * three private dictionaries with the same key set. RunRule returns an empty issue array without
 * consulting them.
 */
using TorveNor;
using System.Collections.Generic;
namespace FenveLix
{
    public class ReportSourceAttribute : RuleAttribute
    {
        /// <summary>
        /// The code arrays hold the same ten letters in every version but in two different orders,
        /// so a position found in one version is not valid in another.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Each description sits at the same index as its code in validVersionCodes for that
        /// version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Set to HL7TableType.HL7 for all nine versions; any version outside that range is an
        /// absent key.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ReportSourceAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 lists the codes alphabetically, while v231 onward use another order. For
            // example, "E" is index 2 in v23 and index 8 in v231, and in both it pairs with
            // "Distributor".
            validVersionCodes[HL7Version.v23] = new string[] { "C", "D", "E", "H", "L", "M", "N", "O", "P", "R" };
            validVersionCodes[HL7Version.v231] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v24] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v25] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v251] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v26] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v27] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v28] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };
            validVersionCodes[HL7Version.v281] = new string[] { "C", "L", "H", "R", "D", "N", "P", "M", "E", "O" };

            // The v23 wording "Non-health care professional" at index 6 differs from the later
            // "Non-healthcare professional" at index 5; both pair with code N.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Clinical trial", "Database/registry/poison control center", "Distributor", "Health professional", "Literature", "Manufacturer/marketing authority holder", "Non-health care professional", "Other", "Patient", "Regulatory agency" };
            // From v231 on, the descriptions follow the reordered codes, so each code keeps the
            // same meaning across every version.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Clinical trial", "Literature", "Health professional", "Regulatory agency", "Database/registry/poison control center", "Non-healthcare professional", "Patient", "Manufacturer/marketing authority holder", "Distributor", "Other" };
        }
        /// <summary>
        /// Always yields a new empty array; neither the arguments nor the stored tables affect it.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
