/*
 * Maps versions v24 through v281 to a User table holding the single code "D" and its description,
 * for a rule attribute whose RunRule reports no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Code for type of case to be reserved.
	/// </summary>
	public class CaseCategoryCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Each version's array has one element, "D", at index 0.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Each instance builds its own three dictionaries. Nothing here is static, so separate
		/// attribute instances share no state.
		/// </summary>
		public CaseCategoryCodeAttribute() 
		{
			// All seven versions use User; v23 and v231 have no entry.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v24] = new string[]{"D"};
			validVersionCodes[HL7Version.v25] = new string[]{"D"};
			validVersionCodes[HL7Version.v251] = new string[]{"D"};
			validVersionCodes[HL7Version.v26] = new string[]{"D"};
			validVersionCodes[HL7Version.v27] = new string[]{"D"};
			validVersionCodes[HL7Version.v28] = new string[]{"D"};
			validVersionCodes[HL7Version.v281] = new string[]{"D"};
			// Index 0 here, "Doctor's Office Closed", is the description for code "D" at index 0
			// of validVersionCodes.
			validVersionDescriptions[HL7Version.v24] = new string[]{"Doctor's Office Closed"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Doctor's Office Closed"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Doctor's Office Closed"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Doctor's Office Closed"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Doctor's Office Closed"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Doctor's Office Closed"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Doctor's Office Closed"};
		}
		
		/// <summary>
		/// Returns an empty array whatever name, owningObject or value is passed, null included.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
