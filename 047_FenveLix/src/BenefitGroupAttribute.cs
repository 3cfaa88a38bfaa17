/*
 * Records, for HL7 versions v26, v27, v28 and v281, a User table type and two codes, AMB and DENT,
 * with descriptions at matching indexes. These are set up when an instance is constructed. RunRule
 * returns an empty issue array for any arguments.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BenefitGroupAttribute : RuleAttribute
    {
        /// <summary>
        /// Keys start at v26. An indexer lookup for an earlier version such as v25 throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public BenefitGroupAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // In all four versions, index 0 is AMB paired with AMBULATORY CARE and index 1 is DENT
            // paired with DENTAL.
            validVersionCodes[HL7Version.v26] = new string[] { "AMB", "DENT" };
            validVersionCodes[HL7Version.v27] = new string[] { "AMB", "DENT" };
            validVersionCodes[HL7Version.v28] = new string[] { "AMB", "DENT" };
            validVersionCodes[HL7Version.v281] = new string[] { "AMB", "DENT" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "AMBULATORY CARE", "DENTAL" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "AMBULATORY CARE", "DENTAL" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "AMBULATORY CARE", "DENTAL" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "AMBULATORY CARE", "DENTAL" };

        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
