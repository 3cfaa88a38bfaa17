/*
 * Builds lookup tables for relational conjunction codes for HL7Version v23 and for v24 through
 * v281, which the constructor stores in three private dictionaries with table type HL7 for each
 * version. RunRule ignores its arguments and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// v231 has no entry in any dictionary, so the covered versions skip from v23 to v24.
	/// </summary>
	public class RelationalConjunctionAttribute : RuleAttribute  /// Relational Conjunction
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RelationalConjunctionAttribute()
		{		
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			validVersionCodes[HL7Version.v23] = new string[] { "AND", "OR" };
			validVersionCodes[HL7Version.v24] = new string[] { "AND", "OR" };
			// v25 lists "OR" before "AND", and its description array is reversed the same way, so
			// "AND" still pairs with "Default".
			validVersionCodes[HL7Version.v25] = new string[] { "OR", "AND" };
			// v251 holds only the single code "AND"; "OR" is missing for this version alone.
			validVersionCodes[HL7Version.v251] = new string[] { "AND" };
			validVersionCodes[HL7Version.v26] = new string[] { "AND", "OR" };
			validVersionCodes[HL7Version.v27] = new string[] { "AND", "OR" };
			validVersionCodes[HL7Version.v28] = new string[] { "AND", "OR" };
			validVersionCodes[HL7Version.v281] = new string[] { "AND", "OR" };

			// The second description is an empty string, paired with "OR" at index 1.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Default", "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Default", "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "", "Default" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Default" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Default", "" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Default", "" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Default", "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Default", "" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Returns a zero-length array built on each call and does not read name, owningObject or
		/// value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
