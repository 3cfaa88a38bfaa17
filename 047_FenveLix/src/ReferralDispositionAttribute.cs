/*
 * Defines, for each HL7 version from v23 to v281, a User table type and four two-letter referral
 * disposition codes with descriptions aligned by index. The v23 arrays are in alphabetical order
 * of code; v231 onward use WR, RP, AM, SO, and their descriptions move with them. RunRule returns
 * an empty ValidationIssue array on every call and leaves the tables unread.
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
	public class ReferralDispositionAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version; the array under each key must keep the same length and order as the
		/// matching descriptions array.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table type per version, set to User for all nine keys.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralDispositionAttribute()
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
			// Trace: in v23, index 3 is WR, described at index 3 as Send Written Report. In v231,
			// index 0 is WR with Send Written Report at index 0, so the pair holds even though the
			// position changes.
			validVersionCodes[HL7Version.v23] = new string[] { "AM", "RP", "SO", "WR" };
			validVersionCodes[HL7Version.v231] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v24] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v25] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v251] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v26] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v27] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v28] = new string[] { "WR", "RP", "AM", "SO" };
			validVersionCodes[HL7Version.v281] = new string[] { "WR", "RP", "AM", "SO" };
			#endregion

			#region Descriptions
			// Each description matches its code's position; in v23, index 1 is RP with Return
			// Patient After Evaluation, and that pair stays at index 1 in every later version.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Assume Management", "Return Patient After Evaluation", "Second Opinion", "Send Written Report" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Send Written Report", "Return Patient After Evaluation", "Assume Management", "Second Opinion" };
			#endregion

		}

		/// <summary>
		/// Returns a new empty array regardless of its three arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
