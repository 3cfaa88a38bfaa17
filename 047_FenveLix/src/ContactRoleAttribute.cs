/*
 * Keeps the allowed contact role codes for each HL7 version, with their descriptions and a table
 * type, and fills them in the constructor. v24 gets no entry in any of the three maps. RunRule
 * returns an empty issue array for every call, whatever arguments it receives.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ContactRoleAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Parallel to validVersionCodes: under each version, the description at index i names the
		/// code at index i.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ContactRoleAttribute()
	    {
			// All seven listed versions are marked User; a version absent here, like v24, is
			// simply missing from the map.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			 
			 // v23 uses a different four-code set from later versions, so the same letter does not
			 // carry across: CP is Contact person in v23, while v25 onward uses C for Emergency
			 // Contact.
			 validVersionCodes[HL7Version.v23] = new string[] {"BP", "CP", "EP", "PR"};
			 // From v25 on the eight codes are identical; for example index 4, N, pairs with
			 // Next-of-Kin and index 7, U, with Unknown.
			 validVersionCodes[HL7Version.v25] = new string[] {"E", "C", "F", "I", "N", "S", "O", "U"};
			 validVersionCodes[HL7Version.v251] = new string[] {"E", "C", "F", "I", "N", "S", "O", "U"};
			 validVersionCodes[HL7Version.v26] = new string[] {"E", "C", "F", "I", "N", "S", "O", "U"};
			 validVersionCodes[HL7Version.v27] = new string[] {"E", "C", "F", "I", "N", "S", "O", "U"};
			 validVersionCodes[HL7Version.v28] = new string[] {"E", "C", "F", "I", "N", "S", "O", "U"};
			 validVersionCodes[HL7Version.v281] = new string[] {"E", "C", "F", "I", "N", "S", "O", "U"};

			 
			 validVersionDescriptions[HL7Version.v23] = new string[] {"Billing contact person", "Contact person", "Emergency contact person", "Person preparing referral"};
			 validVersionDescriptions[HL7Version.v25] = new string[] {"Employer", "Emergency Contact", "Federal Agency", "Insurance Company", "Next-of-Kin", "State Agency", "Other", "Unknown"};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"Employer", "Emergency Contact", "Federal Agency", "Insurance Company", "Next-of-Kin", "State Agency", "Other", "Unknown"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"Employer", "Emergency Contact", "Federal Agency", "Insurance Company", "Next-of-Kin", "State Agency", "Other", "Unknown"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"Employer", "Emergency Contact", "Federal Agency", "Insurance Company", "Next-of-Kin", "State Agency", "Other", "Unknown"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {"Employer", "Emergency Contact", "Federal Agency", "Insurance Company", "Next-of-Kin", "State Agency", "Other", "Unknown"};
			 validVersionDescriptions[HL7Version.v281] = new string[] {"Employer", "Emergency Contact", "Federal Agency", "Insurance Company", "Next-of-Kin", "State Agency", "Other", "Unknown"};
	    }

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
