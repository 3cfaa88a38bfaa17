/*
 * Keeps, only for HL7 v23, a User table whose single code and single description are both empty
 * strings, in an attribute derived from RuleAttribute; RunRule returns an empty issue array for
 * any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class HandicapAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public HandicapAttribute()
            : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;

            validVersionCodes[HL7Version.v23] = new string[] { "" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// No argument, including null, changes this result.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
