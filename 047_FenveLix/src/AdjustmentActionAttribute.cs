/*
 * Keeps the three adjustment action codes, their descriptions and a User table type for v26
 * through v281, keyed by HL7Version and set in the constructor. RunRule reports no issues for any
 * input and does not consult these tables.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdjustmentActionAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version here maps to User, unlike the HL7 type used by the address usage table.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AdjustmentActionAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes and descriptions are parallel arrays of length three, so "PAT" at index 1
            // pairs with "Inform Patient".
            validVersionCodes[HL7Version.v26] = new string[] { "EOB", "PAT", "PRO" };

            validVersionCodes[HL7Version.v27] = new string[] { "EOB", "PAT", "PRO" };

            validVersionCodes[HL7Version.v28] = new string[] { "EOB", "PAT", "PRO" };

            validVersionCodes[HL7Version.v281] = new string[] { "EOB", "PAT", "PRO" };


            validVersionDescriptions[HL7Version.v26] = new string[] { "Print on EOB", "Inform Patient", "Inform Provider" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Print on EOB", "Inform Patient", "Inform Provider" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Print on EOB", "Inform Patient", "Inform Provider" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Print on EOB", "Inform Patient", "Inform Provider" };


      }

        /// <summary>
        /// Returns an empty array, and name, owningObject and value do not affect the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
