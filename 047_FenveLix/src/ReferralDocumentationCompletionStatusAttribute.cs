/*
 * Holds one-element code and description arrays, typed as User tables, for v26 through v281 only;
 * no earlier version has a key. RunRule returns an empty ValidationIssue array for any input.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	public class ReferralDocumentationCompletionStatusAttribute : RuleAttribute
	{
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralDocumentationCompletionStatusAttribute()
		{

			#region Table Versions
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			#endregion

			#region Codes
			// v26 and v27 hold three periods while v28 and v281 hold a single space; these are
			// distinct strings, so an exact match against one never matches the other.
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "..." };
			validVersionCodes[HL7Version.v28] = new string[] { " " };
			validVersionCodes[HL7Version.v281] = new string[] { " " };
			#endregion

			#region Descriptions
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v28] = new string[] { " " };
			validVersionDescriptions[HL7Version.v281] = new string[] { " " };
			#endregion

		}

		/// <summary>
		/// Returns a new empty array on every call without reading its arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
