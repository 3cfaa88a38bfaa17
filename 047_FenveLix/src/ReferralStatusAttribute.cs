/*
 * Defines per-instance tables for a referral status code over v23 to v281, all typed as User
 * tables, each with four codes and four descriptions aligned by index. v23 orders the codes A, E,
 * P, R and v231 onward order them A, P, R, E, with the descriptions reordered to match. RunRule
 * returns an empty ValidationIssue array for any input and reads none of the tables.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	///  Local attribute
	/// </summary>
	public class ReferralStatusAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version; the array at each key is parallel to the descriptions array at the
		/// same key.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralStatusAttribute()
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
			// Trace: E is at index 1 in v23 and at index 3 from v231, and both positions hold
			// Expired in the description arrays; A stays at index 0 with Accepted throughout.
			validVersionCodes[HL7Version.v23] = new string[] { "A", "E", "P", "R" };
			validVersionCodes[HL7Version.v231] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v24] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v25] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v251] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v26] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v27] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v28] = new string[] { "A", "P", "R", "E" };
			validVersionCodes[HL7Version.v281] = new string[] { "A", "P", "R", "E" };
			#endregion

			#region Descriptions
			// Any edit to a code array above needs the same edit at the same index here to keep
			// each pair intact.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Accepted", "Expired", "Pending", "Rejected" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Accepted", "Pending", "Rejected", "Expired" };
			#endregion

		}

		/// <summary>
		/// Returns a new empty array on each call; name, owningObject and value are not used.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
