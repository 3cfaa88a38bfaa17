/*
 * Fills code, description and table-type maps for six versions, v25 through v281. Each version
 * gets the HL7 table type and the same three pharmacy order codes with matching descriptions. The
 * dictionaries exist from their field initializers before the constructor writes into them.
 * RunRule returns no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PharmacyOrderTypesAttribute : RuleAttribute
	{
		/// <summary>
		/// Paired by position with validVersionDescriptions, so both arrays for a version must list
		/// entries in the same order.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PharmacyOrderTypesAttribute()
		{
			// All six versions use HL7TableType.HL7 here, while several neighbouring rule
			// attributes use User.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Each assignment creates its own array, so the six versions share no array instance
			// even though their contents are equal.
			validVersionCodes[HL7Version.v25] = new string[] { "M", "S", "O" };
			validVersionCodes[HL7Version.v251] = new string[] { "M", "S", "O" };
			validVersionCodes[HL7Version.v26] = new string[] { "M", "S", "O" };
			validVersionCodes[HL7Version.v27] = new string[] { "M", "S", "O" };
			validVersionCodes[HL7Version.v28] = new string[] { "M", "S", "O" };
			validVersionCodes[HL7Version.v281] = new string[] { "M", "S", "O" };

			// Index 0 "M" pairs with "Medication", index 1 "S" with "IV Large Volume Solutions",
			// and index 2 "O" with "Other solution as medication orders".
			validVersionDescriptions[HL7Version.v25] = new string[] { "Medication", "IV Large Volume Solutions", "Other solution as medication orders" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Medication", "IV Large Volume Solutions", "Other solution as medication orders" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Medication", "IV Large Volume Solutions", "Other solution as medication orders" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Medication", "IV Large Volume Solutions", "Other solution as medication orders" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Medication", "IV Large Volume Solutions", "Other solution as medication orders" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Medication", "IV Large Volume Solutions", "Other solution as medication orders" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new empty array regardless of name, owningObject or value.
			return new ValidationIssue[0];
		}
	}
}
