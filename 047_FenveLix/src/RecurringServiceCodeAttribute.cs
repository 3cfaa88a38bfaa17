/*
 * Fills three version-keyed tables with one-element code and description arrays for v23 through
 * v281, with no v231 entry, and types each as a User table. RunRule returns an empty
 * ValidationIssue array whatever it is given.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	public class RecurringServiceCodeAttribute : RuleAttribute
	{
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RecurringServiceCodeAttribute()
		{

			#region Table Versions
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			#endregion

			#region Codes
			// Each version holds exactly one code, keeping the count equal to its description
			// array. v251 and v26 use three periods while v27 onward use the single ellipsis
			// character, and these strings do not compare equal.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "…" };
			validVersionCodes[HL7Version.v281] = new string[] { "…" };
			#endregion

			#region Descriptions
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// The wording changes by version: v251 to v27 carry the lowercase phrase, while v28
			// and v281 hold a single space, which is a different string from the empty entries
			// used for v23 to v25.
			validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values"};
			validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v28] = new string[] { " " };
			validVersionDescriptions[HL7Version.v281] = new string[] { " " };
			#endregion

		}

		/// <summary>
		/// Returns a new zero-length array on each call, independent of the arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
