/*
 * Holds, for each HL7 version, a code list, a matching description list and a table type for one
 * field rule, all filled once in the constructor; RunRule reports nothing for any input.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EmployerInformationDataAttribute : RuleAttribute
	{
		/// <summary>
		/// Keyed by HL7Version. Each array pairs by index with the array under the same key in
		/// validVersionDescriptions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EmployerInformationDataAttribute() : base()
		{
			// Every version from v23 to v281 except v231 is marked as a User table; v231 gets no
			// key in any of the three dictionaries.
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
			// From v251 through v27 the single code entry pairs with "No suggested values
			// defined". The v26 code is three ASCII dots while the v27 code is one ellipsis
			// character, so an ordinal string comparison treats them as different.
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			validVersionCodes[HL7Version.v26] = new string[] {"..."};
			validVersionCodes[HL7Version.v27] = new string[] {"…"};
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};
			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a fresh empty array on every call, so no issue is raised whatever name,
			// owningObject or value hold, null included.
			return new ValidationIssue[] {};
		}
	}
}
