using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class TransfertoBadDebtCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TransfertoBadDebtCodeAttribute()
        {
            // No key exists for v231, so that version is missing from all three dictionaries, even
            // though v23 and v24 are present.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			validVersionCodes[HL7Version.v23] = new string[] {""};
			validVersionCodes[HL7Version.v24] = new string[] {""};
			validVersionCodes[HL7Version.v25] = new string[] {""};
			// v251 and v26 hold three dots, while v27 holds a single ellipsis character, so an
			// exact string match sees them as different values.
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			validVersionCodes[HL7Version.v26] = new string[] {"..."};
			validVersionCodes[HL7Version.v27] = new string[] {"…"};
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};

			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			// The "no suggested values" text appears only for the three versions whose code entry
			// is dotted.
			validVersionDescriptions[HL7Version.v251] = new string[] {"no suggested values"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"no suggested values"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"no suggested values"};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};

	
        }

        /// <summary>
        /// Always returns a fresh empty array, so whatever name, owning object or value is passed,
        /// no validation issue is produced.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
