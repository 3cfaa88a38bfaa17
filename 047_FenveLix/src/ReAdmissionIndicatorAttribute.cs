/*
 * Builds three per-instance lookup tables, keyed by HL7 version, for one coded field: the table
 * type, the accepted codes and their descriptions. The constructor fills them for v23 and for v24
 * through v281. RunRule returns a new empty ValidationIssue array whatever name, owner or value it
 * gets, so a check through this rule reports no issues.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	public class ReAdmissionIndicatorAttribute : RuleAttribute
	{
		/// <summary>
		/// Accepted codes per version; each array pairs by index with the array under the same key
		/// in validVersionDescriptions, so R goes with the single description.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReAdmissionIndicatorAttribute()
		{

			#region Table Versions
			// No v231 key is set in any of the three tables, so reading one for that version needs
			// TryGetValue or ContainsKey, because the Dictionary indexer throws
			// KeyNotFoundException.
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
			validVersionCodes[HL7Version.v23] = new string[] { "R" };
			validVersionCodes[HL7Version.v24] = new string[] { "R" };
			validVersionCodes[HL7Version.v25] = new string[] { "R" };
			validVersionCodes[HL7Version.v251] = new string[] { "R" };
			validVersionCodes[HL7Version.v26] = new string[] { "R" };
			validVersionCodes[HL7Version.v27] = new string[] { "R" };
			validVersionCodes[HL7Version.v28] = new string[] { "R" };
			validVersionCodes[HL7Version.v281] = new string[] { "R" };
			#endregion

			#region Descriptions
			// v23 spells the description without a hyphen and later versions with one, so an exact
			// string match on descriptions depends on the version.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Readmission" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Re-admission" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Re-admission" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Re-admission" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Re-admission" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Re-admission" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Re-admission" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Re-admission" };
			#endregion

		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
