/*
 * Keeps, only for HL7 v23, a User table of the three codes E, F and M with descriptions at
 * matching positions, inside an attribute derived from RuleAttribute; RunRule returns an empty
 * issue array for any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class GenderIndicatorAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public GenderIndicatorAttribute()
            : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;

            // Lookups keyed by any version other than v23 find no entry in these dictionaries.
            validVersionCodes[HL7Version.v23] = new string[] { "E", "F", "M" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "Either Male Or Female Patients", "Only Female Patients", "Only Male Patients" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			return new TorveNor.ValidationIssue[0];
        }
    }
}
