/*
 * Sets up three HL7Version-keyed dictionaries for eight versions, v23 through v281 without v231.
 * Each version gets the User table type, a one-element code array and a matching one-element
 * description array. The texts for v251, v26 and v27 read "No suggested values defined". RunRule
 * returns an empty issue array for any input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PolicyScopeAttribute : RuleAttribute
	{
		/// <summary>
		/// Index i of each code array matches index i of the description array under the same
		/// version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PolicyScopeAttribute()
		{
			// Indexer assignment adds or replaces, so repeating a version keeps only its final
			// value rather than raising an exception.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// v231 is absent from every map here, so an indexer lookup for it throws
			// KeyNotFoundException.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			// The single ellipsis character for v27 and the three full stops for v251 and v26 are
			// distinct strings to an ordinal comparison.
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };
			
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new zero-length array, never null.
			return new ValidationIssue[0];
		}
	}
}
