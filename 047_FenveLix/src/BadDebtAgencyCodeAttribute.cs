/*
 * Holds the bad-debt agency table for HL7 versions v23 through v281, skipping v231. Each version
 * is typed User and stores one code and one description. The constructor is the only place the
 * dictionaries are written. RunRule returns no issues for any value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class BadDebtAgencyCodeAttribute : RuleAttribute
	{
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public BadDebtAgencyCodeAttribute()
		{
			
			// No v231 key is added, so reading that version with the indexer would throw
			// KeyNotFoundException, while TryGetValue would return false.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v23] = new string[] {@""};
			validVersionCodes[HL7Version.v24] = new string[] {@""};
			validVersionCodes[HL7Version.v25] = new string[] {@""};
			validVersionCodes[HL7Version.v251] = new string[] {@"..."};
			validVersionCodes[HL7Version.v26] = new string[] {@"..."};
			validVersionCodes[HL7Version.v27] = new string[] {@"…"};
			validVersionCodes[HL7Version.v28] = new string[] {@""};
			validVersionCodes[HL7Version.v281] = new string[] {@""};
			
			validVersionDescriptions[HL7Version.v23] = new string[] {@""};
			validVersionDescriptions[HL7Version.v24] = new string[] {@""};
			validVersionDescriptions[HL7Version.v25] = new string[] {@""};
			// v251, v26 and v27 share the same description text, but each version holds it in its
			// own array.
			validVersionDescriptions[HL7Version.v251] = new string[] {@"no suggested values"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"no suggested values"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"no suggested values"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@""};
			validVersionDescriptions[HL7Version.v281] = new string[] {@""};
		}
	
		/// <summary>
		/// Returns an empty array regardless of its arguments.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
