/*
 * Stores the six patient condition codes A, C, P, S, O and U, their descriptions and a User table
 * type for each version from v24 to v281 except v231. It provides a RunRule override that returns
 * no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
	public class PatientConditionCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes are not in alphabetical order, since O follows S, and each description must stay
		/// at its code's index.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Uses the same seven keys as the two string maps; there are none for v23 or v231.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PatientConditionCodeAttribute()
		{
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Worked pairing: S is index 3, Stable; O is index 4, Other; U is index 5, Unknown.
			validVersionCodes[HL7Version.v24] = new string[] { "A", "C", "P", "S", "O", "U" };
			validVersionCodes[HL7Version.v25] = new string[] { "A", "C", "P", "S", "O", "U" };
			validVersionCodes[HL7Version.v251] = new string[] { "A", "C", "P", "S", "O", "U" };
			validVersionCodes[HL7Version.v26] = new string[] { "A", "C", "P", "S", "O", "U" };
			validVersionCodes[HL7Version.v27] = new string[] { "A", "C", "P", "S", "O", "U" };
			validVersionCodes[HL7Version.v28] = new string[] { "A", "C", "P", "S", "O", "U" };
			validVersionCodes[HL7Version.v281] = new string[] { "A", "C", "P", "S", "O", "U" };

			validVersionDescriptions[HL7Version.v24] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Satisfactory", "Critical", "Poor", "Stable", "Other", "Unknown" };

		}

		/// <summary>
		/// Returns a new empty array on each call without reading name, owningObject or value, so
		/// null arguments cause no exception here.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
