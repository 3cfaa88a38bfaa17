using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class TransferTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TransferTypeAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			// From v28 on, the table is marked HL7 instead of user, while codes and descriptions
			// stay the same. Only tableVersionTypes tells these versions apart from v24 through
			// v27.
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// In every version, "N" at index 0 pairs with "DRG Non Exempt" and "E" at index 1
			// pairs with "DRG Exempt".
			validVersionCodes[HL7Version.v24] = new string[] {"N","E"};
			validVersionCodes[HL7Version.v25] = new string[] {"N","E"};
			validVersionCodes[HL7Version.v251] = new string[] {"N","E"};
			validVersionCodes[HL7Version.v26] = new string[] {"N","E"};
			validVersionCodes[HL7Version.v27] = new string[] {"N","E"};
			validVersionCodes[HL7Version.v28] = new string[] {"N","E"};
			validVersionCodes[HL7Version.v281] = new string[] {"N","E"};

			validVersionDescriptions[HL7Version.v24] = new string[] {"DRG Non Exempt","DRG Exempt"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"DRG Non Exempt","DRG Exempt"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"DRG Non Exempt","DRG Exempt"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"DRG Non Exempt","DRG Exempt"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"DRG Non Exempt","DRG Exempt"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"DRG Non Exempt","DRG Exempt"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"DRG Non Exempt","DRG Exempt"};

	
        }

        /// <summary>
        /// Returns a new empty array on each call, so neither code is checked against the value
        /// passed in.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
