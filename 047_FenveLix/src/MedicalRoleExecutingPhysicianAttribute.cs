/*
 * Defines a User table for versions v26 through v281 only, with codes "E" and "SE" paired by index
 * with "Employed" and "Self-employed". RunRule reports no issues for any value.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MedicalRoleExecutingPhysicianAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MedicalRoleExecutingPhysicianAttribute() : base()
		{
			// No key exists before v26, so indexer lookups for earlier versions throw
			// KeyNotFoundException.
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// "E" is index 0 and "SE" is index 1, matching the description order below.
			validVersionCodes[HL7Version.v26] = new string[]{"E", "SE"};
			validVersionCodes[HL7Version.v27] = new string[]{"E", "SE"};
			validVersionCodes[HL7Version.v28] = new string[]{"E", "SE"};
			validVersionCodes[HL7Version.v281] = new string[]{"E", "SE"};

			validVersionDescriptions[HL7Version.v26] = new string[]{"Employed", "Self-employed"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Employed", "Self-employed"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Employed", "Self-employed"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Employed", "Self-employed"};
		}

		/// <summary>
		/// Returns an empty array; none of the parameters is read.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
