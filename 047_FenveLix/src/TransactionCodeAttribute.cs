using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class TransactionCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TransactionCodeAttribute()
        {
            // There is no key for v231, so that version is absent from all three dictionaries,
            // while v23 and v24 are present.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Each version gets a single-element array. v23, v251 and v26 hold three dots, but v27
			// holds one ellipsis character, so an exact string comparison treats these as
			// different codes.
			validVersionCodes[HL7Version.v23] = new string[] {"..."};
			validVersionCodes[HL7Version.v24] = new string[] {""};
			validVersionCodes[HL7Version.v25] = new string[] {""};
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			validVersionCodes[HL7Version.v26] = new string[] {"..."};
			validVersionCodes[HL7Version.v27] = new string[] {"…"};
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};

			// Only v251, v26 and v27 carry the text "No suggested values defined". Every other
			// version repeats the string stored as its code.
			validVersionDescriptions[HL7Version.v23] = new string[] {"..."};
			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};

	
        }

        /// <summary>
        /// Returns a new empty array for any input, so no issue is ever reported for a transaction
        /// code.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
