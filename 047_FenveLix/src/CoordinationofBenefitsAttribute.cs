/*
 * Builds the coordination of benefits table for nine HL7 versions: v23, v231, v24, v25, v251, v26,
 * v27, v28 and v281. Each is typed User and given the same two codes and descriptions. Everything
 * is filled in the constructor, and RunRule returns an empty issue array for any call.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class CoordinationofBenefitsAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Aligned by index with validVersionCodes under each version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public CoordinationofBenefitsAttribute()
	    {
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// v231 has its own entry here, so a lookup for it finds a key in all three maps.
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			 
			 // CO at index 0 pairs with Coordination and IN at index 1 with Independent,
			 // identically across all nine versions.
			 validVersionCodes[HL7Version.v23] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v231] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v24] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v25] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v251] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v26] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v27] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v28] = new string[] {"CO", "IN"};
			 validVersionCodes[HL7Version.v281] = new string[] {"CO", "IN"};

			 
			 // Two descriptions per version match the two codes; reordering either array alone
			 // would swap the meanings of CO and IN.
			 validVersionDescriptions[HL7Version.v23] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v231] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v24] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v25] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {"Coordination", "Independent"};
			 validVersionDescriptions[HL7Version.v281] = new string[] {"Coordination", "Independent"};
	    }

		/// <summary>
		/// Returns a new zero-length array and ignores its arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
