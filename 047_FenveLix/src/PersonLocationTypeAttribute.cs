/*
 * Builds per-instance tables of person location codes for nine versions, v23 through v281
 * including v231, all marked with the User table type. v23 and v231 hold one-element arrays. Every
 * later version holds the same seven codes with seven descriptions in matching order. RunRule
 * returns no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PersonLocationTypeAttribute : RuleAttribute
	{
		/// <summary>
		/// Paired by index with validVersionDescriptions, so both arrays for a version must keep
		/// the same length and order.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PersonLocationTypeAttribute()
		{
			// Uses indexer assignment, so listing a version twice replaces its earlier value
			// instead of throwing.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// Both v23 and v231 have arrays of length 1, against length 7 from v24 onward; code
			// that indexes these arrays must check the length per version.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v231] = new string[] { "" };
			// Each version gets its own new array, so changing the v24 array in place leaves v25
			// through v281 untouched.
			validVersionCodes[HL7Version.v24] = new string[] { "C","D","H","N","O","P","S" };
			validVersionCodes[HL7Version.v25] = new string[] { "C","D","H","N","O","P","S" };
			validVersionCodes[HL7Version.v251] = new string[] { "C","D","H","N","O","P","S" };
			validVersionCodes[HL7Version.v26] = new string[] { "C","D","H","N","O","P","S" };
			validVersionCodes[HL7Version.v27] = new string[] { "C","D","H","N","O","P","S" };
			validVersionCodes[HL7Version.v28] = new string[] { "C","D","H","N","O","P","S" };
			validVersionCodes[HL7Version.v281] = new string[] { "C","D","H","N","O","P","S" };
			
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "" };
			// Index 4 "O" maps to "Provider's Office", index 5 "P" to "Phone" and index 6 "S" to
			// "SNF". Reordering either array breaks the pairing.
			validVersionDescriptions[HL7Version.v24] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Clinic","Department","Home","Nursing Unit","Provider's Office","Phone","SNF" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns an empty issue array without reading its arguments.
			return new ValidationIssue[0];
		}
	}
}
