/*
 * Sets up cost center code data for six HL7 versions, v25 through v281, all in the constructor.
 * Each version is typed User, with a one-element code array and a matching one-element description
 * array. RunRule returns an empty issue array for every input.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class CostCenterCodeAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Index-aligned with validVersionCodes; each version here has exactly one description.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public CostCenterCodeAttribute()
	    {
			// Versions older than v25 have no key in any of these maps.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			 
			 validVersionCodes[HL7Version.v25] = new string[] {""};
			 // v251, v26 and v27 carry the codes whose description reads no suggested values.
			 validVersionCodes[HL7Version.v251] = new string[] {"..."};
			 validVersionCodes[HL7Version.v26] = new string[] {"..."};
			 validVersionCodes[HL7Version.v27] = new string[] {"…"};
			 validVersionCodes[HL7Version.v28] = new string[] {""};
			 validVersionCodes[HL7Version.v281] = new string[] {""};

			 
			 validVersionDescriptions[HL7Version.v25] = new string[] {""};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"no suggested values"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"no suggested values"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"no suggested values"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {""};
			 validVersionDescriptions[HL7Version.v281] = new string[] {""};
	    }

		/// <summary>
		/// Any arguments yield a fresh empty array.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
