/*
 * Declares a rule attribute whose code, description and table-type dictionaries for an order
 * workflow profile are filled only for v28 and v281. Both versions are marked as User tables, and
 * RunRule reports no issues.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.ServiceLayer;

namespace FenveLix
{
    public class OrderWorkflowProfileAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrderWorkflowProfileAttribute() : base()
        {
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The code array and the description array for each version hold one entry each. This
            // keeps the two lists the same length, so pairing by index still holds.
            validVersionCodes[HL7Version.v28] = new string[]
            {
                ""
            };
            validVersionCodes[HL7Version.v281] = new string[]
            {
                ""
            };
			validVersionDescriptions[HL7Version.v28] = new string[]
            {
                ""
            };

            validVersionDescriptions[HL7Version.v281] = new string[]
            {
                ""
            };
		}

        /// <summary>
        /// Always returns a fresh empty array, for null or for any other input.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
