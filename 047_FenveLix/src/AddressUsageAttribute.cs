/*
 * Holds, per HL7 version, the allowed address usage codes and their descriptions plus the table
 * type, all filled once in the constructor for v26, v27, v28 and v281 only. RunRule returns an
 * empty issue array for every call, whatever the arguments.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AddressUsageAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version code list. Index i matches index i of validVersionDescriptions, so "V" at
        /// index 1 pairs with "Visit".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AddressUsageAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v26] = new string[] { "M", "V", "C" };

            validVersionCodes[HL7Version.v27] = new string[] { "M", "V", "C" };

            validVersionCodes[HL7Version.v28] = new string[] { "M", "V", "C" };

            validVersionCodes[HL7Version.v281] = new string[] { "M", "V", "C" };


            validVersionDescriptions[HL7Version.v26] = new string[] { "Mailing", "Visit", "Classification" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Mailing", "Visit", "Classification" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Mailing", "Visit", "Classification" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Mailing", "Visit", "Classification" };


      }

        /// <summary>
        /// Allocates a fresh zero-length array on each call, so callers get a non-null result they
        /// can iterate.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
