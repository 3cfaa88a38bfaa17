/*
 * Keeps the assignment-of-benefits table for HL7 versions v23 through v281, typed User throughout,
 * with three codes, Y, N and M, and their meanings. The constructor fills the type, code and
 * description dictionaries in that order. RunRule reports no issues, whatever it is given.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class AssignmentofBenefitsAttribute : RuleAttribute
	{
		/// <summary>
		/// Each version maps to a three-element array; v23 orders it M, N, Y and later versions
		/// order it Y, N, M.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public AssignmentofBenefitsAttribute()
		{
			
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// Worked pairing: in v23, index 0 is M, paired with Modified assignment at index 0. In
			// v231, M is at index 2 and so is Modified assignment, so the two arrays stay aligned
			// only if they are reordered together.
			validVersionCodes[HL7Version.v23] = new string[] {@"M", @"N", @"Y"};
			validVersionCodes[HL7Version.v231] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v24] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v25] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v251] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v26] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v27] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v28] = new string[] {@"Y", @"N", @"M"};
			validVersionCodes[HL7Version.v281] = new string[] {@"Y", @"N", @"M"};
			
			// Follows the same order as the v23 codes above: M, N, Y.
			validVersionDescriptions[HL7Version.v23] = new string[] {@"Modified assignment", @"No", @"Yes"};
			validVersionDescriptions[HL7Version.v231] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v24] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v25] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@"Yes", @"No", @"Modified assignment"};
			validVersionDescriptions[HL7Version.v281] = new string[] {@"Yes", @"No", @"Modified assignment"};
		}
	
		/// <summary>
		/// Returns a new empty array for any name, owner or value, null included.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
