/*
 * Records, for versions v25 through v281, a User table type and a single-entry code list with one
 * description per version. The code text differs between versions, so a value listed for one
 * version may not be listed for another. RunRule returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MedicallyNecessaryDuplicateProcedureReasonAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MedicallyNecessaryDuplicateProcedureReasonAttribute() : base()
		{
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			validVersionCodes[HL7Version.v25] = new string[]{""};
			// v251 and v26 hold three ASCII periods, while v27 holds the single ellipsis character
			// U+2026; the two strings are not equal under ordinal comparison.
			validVersionCodes[HL7Version.v251] = new string[]{"..."};
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			validVersionCodes[HL7Version.v27] = new string[]{"…"};
			validVersionCodes[HL7Version.v28] = new string[]{""};
			validVersionCodes[HL7Version.v281] = new string[]{""};

			validVersionDescriptions[HL7Version.v25] = new string[]{""};
			// v251 through v27 pair their one code with "No suggested values"; v25, v28 and v281
			// pair theirs with an empty string.
			validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"No suggested values"};
			validVersionDescriptions[HL7Version.v28] = new string[]{""};
			validVersionDescriptions[HL7Version.v281] = new string[]{""};
		}

		/// <summary>
		/// Always returns a fresh zero-length array, whatever the arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
