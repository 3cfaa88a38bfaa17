/*
 * Declares a rule attribute that holds, for each HL7 version, the allowed order type codes, their
 * descriptions, and whether the table is an HL7 or a User table. The constructor fills three
 * dictionaries keyed by the same six versions, v25 through v281, and every version gets the same
 * two codes. RunRule, the RuleAttribute override, reports nothing for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.ServiceLayer;

namespace FenveLix
{
    /// <summary>
    /// The three tables share their keys. Every version given a table type below also gets a code
    /// list and a description list.
    /// </summary>
    public class OrderTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Holds the code list for each version. Position matters here: index i in this array pairs
        /// with index i in validVersionDescriptions. For example, in v25 "O" sits at index 1 and
        /// pairs with "Outpatient Order".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrderTypeAttribute() : base()
        {
            // All six versions are HL7 tables. A version with no entry here, such as anything
            // before v25, has no entry in any of the three dictionaries.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each version gets its own new array rather than sharing one. Changing one version's
            // list therefore leaves the other versions' lists as they are.
            validVersionCodes[HL7Version.v25] = new string[]
            {
                "I",
                "O"
            };
            validVersionCodes[HL7Version.v251] = new string[]
            {
                "I",
                "O"
            };
            validVersionCodes[HL7Version.v26] = new string[]
            {
                "I",
                "O"
            };
            validVersionCodes[HL7Version.v27] = new string[]
            {
                "I",
                "O"
            };
            validVersionCodes[HL7Version.v28] = new string[]
            {
                "I",
                "O"
            };
			validVersionCodes[HL7Version.v281] = new string[]
			{
				"I",
				"O"
			};
			
            validVersionDescriptions[HL7Version.v25] = new string[]
            {
                "Inpatient Order",
                "Outpatient Order"
            };

            validVersionDescriptions[HL7Version.v251] = new string[]
            {
                "Inpatient Order",
                "Outpatient Order"
            };

            validVersionDescriptions[HL7Version.v26] = new string[]
            {
                "Inpatient Order",
                "Outpatient Order"
            };

            validVersionDescriptions[HL7Version.v27] = new string[]
            {
                "Inpatient Order",
                "Outpatient Order"
            };

            validVersionDescriptions[HL7Version.v28] = new string[]
            {
                "Inpatient Order",
                "Outpatient Order"
            };

            validVersionDescriptions[HL7Version.v281] = new string[]
            {
                "Inpatient Order",
                "Outpatient Order"
            };
		}

        /// <summary>
        /// Returns a new empty array on every call, whatever name, owningObject or value hold, null
        /// included, so this rule never raises an issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
