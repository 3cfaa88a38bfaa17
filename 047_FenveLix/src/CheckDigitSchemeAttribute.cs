/*
 * Rule attribute that records the check digit scheme table for HL7 v23 through v281, nine
 * versions, each marked as an HL7 table. The code list grows over the versions: v23 has M10 and
 * M11, v231 adds ISO and NPI at the end, v24 to v251 reorder the list to NPI, ISO, M10, M11, and
 * v26 onward add BCV at the front. The descriptions follow each version's order. RunRule returns
 * no issues regardless of input.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class CheckDigitSchemeAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public CheckDigitSchemeAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Table Value Definition
			validVersionCodes[HL7Version.v23] = new string[] { "M10", "M11" };
			// In v231 the two new codes are added after M10 and M11, so index 0 is still M10 in
			// this version.
			validVersionCodes[HL7Version.v231] = new string[] { "M10", "M11", "ISO", "NPI" };
			// From v24 the list is reordered with NPI first, so M10 moves from index 0 to index 2;
			// a lookup by position must use the array for the right version.
			validVersionCodes[HL7Version.v24] = new string[] { "NPI", "ISO", "M10", "M11" };
			validVersionCodes[HL7Version.v25] = new string[] { "NPI", "ISO", "M10", "M11" };
			validVersionCodes[HL7Version.v251] = new string[] { "NPI", "ISO", "M10", "M11" };
			// From v26, BCV is added at the front, which shifts every later code one place. For
			// example, M11 moves from index 3 in v251 to index 4 here.
			validVersionCodes[HL7Version.v26] = new string[] { "BCV", "NPI", "ISO", "M10", "M11" };
			validVersionCodes[HL7Version.v27] = new string[] { "BCV", "NPI", "ISO", "M10", "M11" };
			validVersionCodes[HL7Version.v28] = new string[] { "BCV", "NPI", "ISO", "M10", "M11" };
			validVersionCodes[HL7Version.v281] = new string[] { "BCV", "NPI", "ISO", "M10", "M11" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v23] = new string[] { "Mod 10 algorithm", "Mod 11 algorithm" };
			// The v231 descriptions keep the v231 code order, so the two new entries come after
			// the Mod 10 and Mod 11 lines.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Mod 10 algorithm", "Mod 11 algorithm", "ISO 7064: 1983", "Check digit algorithm in the US National Provider Identifier" };
			// The v24 reordering here matches the reordered codes, with the NPI algorithm
			// description at index 0.
			validVersionDescriptions[HL7Version.v24] = new string[] { "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };
			// Bank Card Validation Number at index 0 pairs with BCV, keeping all five positions
			// aligned with the v26 codes.
			validVersionDescriptions[HL7Version.v26] = new string[] { "Bank Card Validation Number", "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Bank Card Validation Number", "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Bank Card Validation Number", "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Bank Card Validation Number", "Check digit algorithm in the US National Provider Identifier", "ISO 7064: 1983", "Mod 10 algorithm", "Mod 11 algorithm" };

			
		}

		#endregion 
		#region IRule Members

		/// <summary>
		/// Runs the rule.
		/// </summary>
		/// <param name="name">Name of the rule.</param>
		/// <param name="owningObject">The owning object.</param>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// The version-specific lists are not used here, so every scheme value passes.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
