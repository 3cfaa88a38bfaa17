/*
 * Defines time-precision codes and descriptions for a rule attribute, keyed by v25 and v251 only,
 * both with the HL7 table type. The two versions hold identical arrays that pair by index. RunRule
 * returns no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PrecisionAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PrecisionAttribute()
        {
            // Only two versions are keys; any other version read through the indexer throws
            // KeyNotFoundException.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;


            // Pairing by index gives "L" as month at index 1 and "M" as minute at index 4, so the
            // letters cannot be read as initials of the descriptions.
            validVersionCodes[HL7Version.v25] = new string[] { "Y", "L", "D", "H", "M", "S" };
            validVersionCodes[HL7Version.v251] = new string[] { "Y", "L", "D", "H", "M", "S" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "year", "month", "day", "hour", "minute", "second" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "year", "month", "day", "hour", "minute", "second" };

        }

        /// <summary>
        /// Returns a fresh empty array whatever name, owner or value it is given.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
