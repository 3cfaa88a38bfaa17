/*
 * Builds lookup tables for two-letter relational operator codes across nine HL7Version values, v23
 * through v281, which the constructor stores in three private dictionaries of table type, codes
 * and descriptions. Every version is an HL7 table with the same eight codes, each paired with a
 * description by array index. RunRule ignores its arguments and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class RelationalOperatorAttribute : RuleAttribute  /// Relational Operator - (2) char
	{
		/// <summary>
		/// Each version holds eight codes: v23 sorts them alphabetically, while v231 onward use the
		/// order EQ, NE, LT, GT, LE, GE, CT, GN.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// All nine versions map to HL7TableType.HL7.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RelationalOperatorAttribute()
		{		
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// In v23 index 0 is "CT", while from v231 the same code sits at index 6, so code
			// positions depend on the version.
			validVersionCodes[HL7Version.v23] = new string[] { "CT", "EQ", "GE", "GN", "GT", "LE", "LT", "NE" };
			validVersionCodes[HL7Version.v231] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v24] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v25] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v251] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v26] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v27] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v28] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };
			validVersionCodes[HL7Version.v281] = new string[] { "EQ", "NE", "LT", "GT", "LE", "GE", "CT", "GN" };

			// Pairing check: v23 index 0 gives "CT" with "Contains", and v231 index 6 also gives
			// "CT" with "Contains", since each version's descriptions follow that version's own
			// code order.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Contains", "Equal", "Greater than or equal", "Generic", "Greater than", "Less than or equal", "Less than", "Not equal" };
			// From v231 the text for "NE" is "Not Equal" with a capital E, while v23 uses "Not
			// equal"; a case-sensitive comparison of descriptions treats them as different.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Equal", "Not Equal", "Less than", "Greater than", "Less than or equal", "Greater than or equal", "Contains", "Generic" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Gives back a freshly allocated empty array for any input, so callers see Length 0 and
		/// never null.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
