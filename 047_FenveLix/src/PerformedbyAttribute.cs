/*
 * Fills three dictionaries keyed by HL7Version for eight versions, v23 through v281 but not v231.
 * Each version gets the User table type and a one-element code array with a matching one-element
 * description array. The field initializers create the dictionaries before the constructor body
 * runs, so every indexer assignment finds a live map. RunRule returns an empty issue array no
 * matter what it is passed.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PerformedbyAttribute : RuleAttribute
	{
		/// <summary>
		/// Holds one array per version, paired by index with the array under the same key in
		/// validVersionDescriptions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PerformedbyAttribute()
		{
			// The indexer adds a missing key or overwrites an existing one, so a repeated version
			// keeps its last value instead of throwing as Add would.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// No map gets a v231 key, so reading v231 through the indexer throws
			// KeyNotFoundException, while TryGetValue returns false.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			// The v27 code is a single ellipsis character, not the three full stops used for v251
			// and v26, so an ordinal comparison treats them as different strings.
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
			// Returns a new zero-length array on every call, whatever name, owningObject and value
			// hold.
			return new ValidationIssue[0];
		}
	}
}
