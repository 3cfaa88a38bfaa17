/*
 * Holds, for each HL7 version from v24 through v281, a code list, a matching description list and
 * a table type for a validation rule attribute, all filled once by the constructor. Codes and
 * descriptions are parallel arrays, so the entry at an index in one belongs to the entry at the
 * same index in the other. Every version here gets the same fourteen codes and the User table
 * type. The rule check returns no issues, whatever arguments it receives.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
	/// <summary>
	/// Each instance builds its own three dictionaries, because they are instance fields and are
	/// initialised before the constructor body runs.
	/// </summary>
	public class RiskManagementIncidentCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Maps a version to its array of codes. A version that was never set has no key, so
		/// reading it through the indexer throws KeyNotFoundException, while TryGetValue returns
		/// false.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Descriptions for each version, kept in the same order as validVersionCodes so that both
		/// arrays have equal length and index i pairs code i with description i.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Each version is written through the indexer rather than Add, so assigning the same
		/// version twice would replace the earlier arrays instead of throwing.
		/// </summary>
		public RiskManagementIncidentCodeAttribute()
		{
			//Default values for version v24
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			// Fourteen codes. For example, "F" sits at index 4 and so pairs with "Patient fell
			// (not from bed)" at index 4 of the description array below.
			validVersionCodes[HL7Version.v24] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v24] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

			//Default values for version v25
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			// Same codes as v24 but a separate array instance, so changing one version's array at
			// run time leaves the other versions untouched.
			validVersionCodes[HL7Version.v25] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v25] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

			//Default values for version v251
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			validVersionCodes[HL7Version.v251] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v251] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

			//Default values for version v26
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			validVersionCodes[HL7Version.v26] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v26] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

			//Default values for version v27
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			validVersionCodes[HL7Version.v27] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v27] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

			//Default values for version v28
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			validVersionCodes[HL7Version.v28] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v28] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

			//Default values for version v281
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// This is the last version filled. Any code added here needs its description inserted
			// at the same index in the following array, or every later pair shifts by one.
			validVersionCodes[HL7Version.v281] = new string[] { "B", "C", "D", "E", "F", "H", "I", "J", "K", "P", "R", "S", "T", "O" };
			validVersionDescriptions[HL7Version.v281] = new string[] { 
"Body fluid exposure", 
"Contaminated Substance", 
"Diet Errors", 
"Equipment problem", 
"Patient fell (not from bed)", 
"Patient fell from bed", 
"Infusion error", 
"Foreign object left during surgery", 
"Sterile precaution violated", 
"Procedure error", 
"Pharmaceutical error", 
"Suicide Attempt", 
"Transfusion error", 
"Other" 
};

		}

		/// <summary>
		/// Takes no account of name, owningObject or value and reports nothing, so validation
		/// through this attribute yields an empty result.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new zero-length array on each call, so callers can iterate the result
			// without a null check.
			return new ValidationIssue[0];
		}
	}
}
