/*
 * Fills contract code data for eight HL7 versions, v23 through v281: a User table type and
 * one-entry code and description arrays, with all work done in the constructor. RunRule gives back
 * an empty issue array on every call.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ContractCodeAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Entry i describes entry i of validVersionCodes for the same version; each version here
		/// holds exactly one entry in both.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ContractCodeAttribute()
	    {
			// Eight versions, all User; assigning an existing key again would overwrite rather
			// than throw.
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
			 // Only v251, v26 and v27 pair their single code with text, the description no
			 // suggested values.
			 validVersionCodes[HL7Version.v251] = new string[] {"..."};
			 validVersionCodes[HL7Version.v26] = new string[] {"..."};
			 validVersionCodes[HL7Version.v27] = new string[] {"…"};
			 validVersionCodes[HL7Version.v28] = new string[] {""};
			 validVersionCodes[HL7Version.v281] = new string[] {""};

			 
			 validVersionDescriptions[HL7Version.v23] = new string[] {""};
			 validVersionDescriptions[HL7Version.v24] = new string[] {""};
			 validVersionDescriptions[HL7Version.v25] = new string[] {""};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"no suggested values"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"no suggested values"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"no suggested values"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {""};
			 validVersionDescriptions[HL7Version.v281] = new string[] {""};
	    }

		/// <summary>
		/// The result is independent of name, owningObject and value, null or otherwise.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
