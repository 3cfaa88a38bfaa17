/*
 * Builds lookup tables for a user-defined code set covering HL7 versions v26, v27, v28 and v281:
 * the table type, seven codes, and seven matching descriptions, filled anew in every instance's
 * constructor. RunRule, the override of the RuleAttribute check, returns no issues for any input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using FenveLix;
using System.Collections.Generic;

namespace FenveLix
    {
	public class AccessRestrictionReasonCodeAttribute : RuleAttribute
		{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public AccessRestrictionReasonCodeAttribute()
			{
			// All four versions are marked HL7TableType.User. Versions before v26 get no entry in
			// any of the three dictionaries, so indexer reads for them throw KeyNotFoundException.
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Codes and descriptions are parallel arrays of length seven, with identical content
			// in all four versions. For example, index 4 pairs EMP with Employee of this
			// organization, so reordering one array without the other would mislabel codes.
			validVersionCodes[HL7Version.v26] = new string[] { "PAT", "PHY", "REG", "ORG", "EMP", "DIA", "VIP" };
			validVersionCodes[HL7Version.v27] = new string[] { "PAT", "PHY", "REG", "ORG", "EMP", "DIA", "VIP" };
			validVersionCodes[HL7Version.v28] = new string[] { "PAT", "PHY", "REG", "ORG", "EMP", "DIA", "VIP" };
			validVersionCodes[HL7Version.v281] = new string[] { "PAT", "PHY", "REG", "ORG", "EMP", "DIA", "VIP" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Patient Request", "Physician Request", "Regulatory requirement", "Organizational policy or requirement", "Employee of this organization", "Diagnosis-related", "Very important person or celebrity" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Patient Request", "Physician Request", "Regulatory requirement", "Organizational policy or requirement", "Employee of this organization", "Diagnosis-related", "Very important person or celebrity" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Patient Request", "Physician Request", "Regulatory requirement", "Organizational policy or requirement", "Employee of this organization", "Diagnosis-related", "Very important person or celebrity" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Patient Request", "Physician Request", "Regulatory requirement", "Organizational policy or requirement", "Employee of this organization", "Diagnosis-related", "Very important person or celebrity" };
			}
		/// <summary>
		/// Ignores its arguments and returns a fresh empty array, so each call yields zero issues.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
			{
			return new ValidationIssue[0];
			}
		}
    }
