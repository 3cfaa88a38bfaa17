using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class TransactionTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TransactionTypeAttribute()
        {
            // Unlike the other tables here, this one has a key for v231, so all nine versions from
            // v23 to v281 are present.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// v23 lists its four codes alphabetically, so "CG" at index 2 pairs with "Charge" at
			// index 2 of the v23 descriptions.
			validVersionCodes[HL7Version.v23] = new string[] {"AJ","CD","CG","PY"};
			// v231 holds the same four codes in a different order, putting "CG" at index 0. A
			// lookup by index therefore cannot assume a code keeps its position across versions.
			validVersionCodes[HL7Version.v231] = new string[] {"CG","CD","PY","AJ"};
			// From v24 on, a fifth code "CO" is appended at index 4 and pairs with "Co-payment",
			// giving five codes and five descriptions.
			validVersionCodes[HL7Version.v24] = new string[] {"CG","CD","PY","AJ","CO"};
			validVersionCodes[HL7Version.v25] = new string[] {"CG","CD","PY","AJ","CO"};
			validVersionCodes[HL7Version.v251] = new string[] {"CG","CD","PY","AJ","CO"};
			validVersionCodes[HL7Version.v26] = new string[] {"CG","CD","PY","AJ","CO"};
			validVersionCodes[HL7Version.v27] = new string[] {"CG","CD","PY","AJ","CO"};
			validVersionCodes[HL7Version.v28] = new string[] {"CG","CD","PY","AJ","CO"};
			validVersionCodes[HL7Version.v281] = new string[] {"CG","CD","PY","AJ","CO"};

			validVersionDescriptions[HL7Version.v23] = new string[] {"Adjustment","Credit","Charge","Payment"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"Charge","Credit","Payment","Adjustment"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Charge","Credit","Payment","Adjustment","Co-payment"};

	
        }

        /// <summary>
        /// Returns a fresh empty array whatever the name, owning object or value, so the code lists
        /// are not enforced.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
