/*
 * Creates three HL7Version-keyed dictionaries covering eight versions, v23 through v281 without
 * v231. Each version gets the User table type and one-element code and description arrays. The
 * description "no suggested values" is lowercase here and appears only for v251, v26 and v27.
 * RunRule returns an empty issue array regardless of input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PhysicianIDAttribute : RuleAttribute
	{
		/// <summary>
		/// Index-aligned with validVersionDescriptions under the same version key.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PhysicianIDAttribute()
		{
			// Indexer assignment adds or overwrites, so a duplicated version line silently keeps
			// the later value.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// v231 is never assigned, so the indexer throws KeyNotFoundException for it and
			// TryGetValue returns false.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			// The v27 entry is one ellipsis character, unlike the three full stops for v251 and
			// v26, so an ordinal equality check does not match them.
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };
			
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// The lowercase spelling differs from the "No suggested values defined" used in other
			// rule attributes, so a case-sensitive comparison across attributes will not match.
			validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Always a new zero-length array, never null.
			return new ValidationIssue[0];
		}
	}
}
