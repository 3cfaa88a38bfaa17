/*
 * Stores the assigning-authority table for HL7 versions v231 through v281, each typed User, as
 * parallel code and description arrays for each version. Only v24 carries a full list of nineteen
 * country-prefixed authority codes; every other version holds a single entry. RunRule hands back
 * no issues for any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class AssigningAuthorityAttribute : RuleAttribute
	{
		/// <summary>
		/// For a given version, the codes array and the descriptions array must have the same
		/// length; v24 has nineteen of each.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public AssigningAuthorityAttribute()
		{
			
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v231] = new string[] {@""};
			// Each code starts with a country prefix that the description text matches: AUS with
			// Australia, CAN with Canada, NL with NL, and US with US. For example, CANQC at index
			// 12 pairs with Canada - Quebec at index 12 of the v24 descriptions.
			validVersionCodes[HL7Version.v24] = new string[] {@"AUSDVA", @"AUSHIC", @"CANAB", @"CANBC", @"CANMB", @"CANNB", @"CANNF", @"CANNS", @"CANNT", @"CANNU", @"CANON", @"CANPE", @"CANQC", @"CANSK", @"CANYT", @"NLVWS", @"USCDC", @"USHCFA", @"USSSA"};
			validVersionCodes[HL7Version.v25] = new string[] {@""};
			validVersionCodes[HL7Version.v251] = new string[] {@"..."};
			validVersionCodes[HL7Version.v26] = new string[] {@"..."};
			validVersionCodes[HL7Version.v27] = new string[] {@"…"};
			validVersionCodes[HL7Version.v28] = new string[] {@""};
			validVersionCodes[HL7Version.v281] = new string[] {@""};
			
			validVersionDescriptions[HL7Version.v231] = new string[] {@""};
			// Adding or removing a code in v24 requires inserting or removing the matching
			// description at the same index; otherwise every later pair shifts by one.
			validVersionDescriptions[HL7Version.v24] = new string[] {@"Australia - Dept. of Veterans Affairs", @"Australia - Health Insurance Commission", @"Canada - Alberta", @"Canada - British Columbia", @"Canada - Manitoba", @"Canada - New Brunswick", @"Canada - Newfoundland", @"Canada - Nova Scotia", @"Canada - Northwest Territories", @"Canada - Nanavut", @"Canada - Ontario", @"Canada - Prince Edward Island", @"Canada - Quebec", @"Canada - Saskatchewan", @"Canada - Yukon Territories", @"NL - Ministerie van Volksgezondheid, Welzijn en Sport", @"US Center for Disease Control", @"US Healthcare Finance Authority", @"US Social Security Administration"};
			validVersionDescriptions[HL7Version.v25] = new string[] {@""};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"No suggested values"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"No suggested values"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"No suggested values"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@""};
			validVersionDescriptions[HL7Version.v281] = new string[] {@""};
		}
	
		/// <summary>
		/// Returns a fresh empty array on every call.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
