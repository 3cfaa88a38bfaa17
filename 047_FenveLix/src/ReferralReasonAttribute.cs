/*
 * Fills version-keyed tables for a referral reason code, typed as User for v23 through v281. From
 * v231 onward each version has four codes, S, P, O, W, with four descriptions paired by index,
 * while v23 has a one-element entry in both arrays. RunRule returns an empty ValidationIssue array
 * without reading any of these tables.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	public class ReferralReasonAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version; the array length differs across versions, one for v23 and four
		/// afterwards, so code that iterates the arrays must not assume a fixed size.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralReasonAttribute()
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
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			// Pairing by index: S is Second Opinion, P is Patient Preference, O is Provider
			// Ordered and W is Work Load. O does not share a first letter with Provider Ordered,
			// so codes cannot be derived from descriptions.
			validVersionCodes[HL7Version.v231] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v24] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v25] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v251] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v26] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v27] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v28] = new string[] { "S", "P", "O", "W" };
			validVersionCodes[HL7Version.v281] = new string[] { "S", "P", "O", "W" };
			#endregion

			#region Descriptions
			// This has the same single-element shape as the v23 code entry, so the lengths still
			// match for that version.
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Second Opinion", "Patient Preference", "Provider Ordered", "Work Load" };
			#endregion

		}

		/// <summary>
		/// Returns a new zero-length array on every call, ignoring its arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
