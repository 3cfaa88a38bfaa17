/*
 * Records one code and one description for each HL7 version from v23 through v281, each with the
 * User table type, in dictionaries keyed by version. Every version holds a single-element array
 * pair. For v23 to v25 and v28 to v281 that pair is an empty string, and for v251 to v27 it is an
 * ellipsis entry with a "No suggested values defined" description. The rule check reports no
 * issues.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
	public class RoomAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RoomAttribute()
		{
			//Default values for version v23
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// Both arrays hold exactly one element, so their lengths stay equal and index 0 pairs
			// the two entries.
			validVersionCodes[HL7Version.v23] = new string[] { ""};
			validVersionDescriptions[HL7Version.v23] = new string[] { ""};

			//Default values for version v231
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			validVersionCodes[HL7Version.v231] = new string[] { ""};
			validVersionDescriptions[HL7Version.v231] = new string[] { ""};

			//Default values for version v24
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			validVersionCodes[HL7Version.v24] = new string[] { ""};
			validVersionDescriptions[HL7Version.v24] = new string[] { ""};

			//Default values for version v25
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			validVersionCodes[HL7Version.v25] = new string[] { ""};
			validVersionDescriptions[HL7Version.v25] = new string[] { ""};

			//Default values for version v251
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			// This entry is three period characters, and the description at index 0 belongs to it.
			validVersionCodes[HL7Version.v251] = new string[] { "..."};
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined"};

			//Default values for version v26
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			validVersionCodes[HL7Version.v26] = new string[] { "..."};
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined"};

			//Default values for version v27
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			// This entry is a single ellipsis character rather than three periods, so an ordinal
			// string comparison with the v251 or v26 entry finds them unequal.
			validVersionCodes[HL7Version.v27] = new string[] { "…"};
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined"};

			//Default values for version v28
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			validVersionCodes[HL7Version.v28] = new string[] { ""};
			validVersionDescriptions[HL7Version.v28] = new string[] { ""};

			//Default values for version v281
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v281] = new string[] { ""};
			validVersionDescriptions[HL7Version.v281] = new string[] { ""};

		}

		/// <summary>
		/// Reports no issues for any set of arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
