/*
 * Declares a rule attribute that holds, for HL7 versions v28 and v281 only, the seven blood unit
 * type codes, their matching descriptions and the HL7 table type. The constructor fills these into
 * three dictionaries keyed by version.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Utilities;

namespace FenveLix
{
	public class BloodUnitTypeAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public BloodUnitTypeAttribute()
		{
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Codes and descriptions pair by index; for example, index 2 gives "PLS" and "Plasma".
			// Keep the seven entries in the same order in both arrays.
			validVersionCodes[HL7Version.v28] = new string[] { "WBL", "RBC", "PLS", "PLT", "GRN", "PSC", "LYM" };
			validVersionCodes[HL7Version.v281] = new string[] { "WBL", "RBC", "PLS", "PLT", "GRN", "PSC", "LYM" };

			validVersionDescriptions[HL7Version.v28] = new string[] { "Whole Blood", "Red Blood Cells", "Plasma", "Platelets", "Granulocytes", "Peripheral Stem Cells", "Lymphocytes" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Whole Blood", "Red Blood Cells", "Plasma", "Platelets", "Granulocytes", "Peripheral Stem Cells", "Lymphocytes" };
		}

		/// <summary>
		/// Returns an empty array for any input, so no issue is reported.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
