/*
 * Maps each HL7 version from v23 to v281 to a User table type and three single-letter referral
 * priority codes, with descriptions matched by index. v23 lists A, R, S while v231 onward list S,
 * A, R, which shifts every code's position. RunRule returns an empty ValidationIssue array and
 * does not use the tables.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Local based attribute
	/// </summary>
	public class ReferralPriorityAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version; index i pairs with index i of validVersionDescriptions under the same
		/// key.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralPriorityAttribute()
		{

			#region Table Versions
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			#endregion

			#region Codes
			// Trace: S is at index 2 in v23 and at index 0 from v231, and in both cases the
			// description at that index is STAT. R gives Routine at index 1 in v23 and at index 2
			// in later versions.
			validVersionCodes[HL7Version.v23] = new string[] { "A", "R", "S" };
			validVersionCodes[HL7Version.v231] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v24] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v25] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v251] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v26] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v27] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v28] = new string[] { "S", "A", "R" };
			validVersionCodes[HL7Version.v281] = new string[] { "S", "A", "R" };
			#endregion

			#region Descriptions
			// Keep this order in step with the codes above; swapping entries in only one array
			// would pair a code with another code's description.
			validVersionDescriptions[HL7Version.v23] = new string[] { "ASAP", "Routine", "STAT" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "STAT", "ASAP", "Routine" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "STAT", "ASAP", "Routine" };
			#endregion

		}

		/// <summary>
		/// Returns a fresh empty array whatever it is passed.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
