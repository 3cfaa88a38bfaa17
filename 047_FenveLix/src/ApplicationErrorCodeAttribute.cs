/*
 * Declares a rule attribute that stores, for HL7 versions v25 through v281, a table type plus
 * parallel arrays of codes and descriptions, and whose RunRule reports no issues for any input.
 * The three dictionaries are filled once in the constructor, and nothing else in the class writes
 * to them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ApplicationErrorCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Keyed by HL7Version; index i of a version's array lines up with index i of the same
		/// version's array in validVersionDescriptions.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public ApplicationErrorCodeAttribute()
		{
			
			// Every version listed is typed User, and versions before v25 get no key at all.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v25] = new string[] {@""};
			validVersionCodes[HL7Version.v251] = new string[] {@"..."};
			validVersionCodes[HL7Version.v26] = new string[] {@"..."};
			validVersionCodes[HL7Version.v27] = new string[] {@"…"};
			validVersionCodes[HL7Version.v28] = new string[] {@""};
			validVersionCodes[HL7Version.v281] = new string[] {@""};
			
			validVersionDescriptions[HL7Version.v25] = new string[] {@""};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"No suggested values."};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"No suggested values."};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@""};
			validVersionDescriptions[HL7Version.v281] = new string[] {@""};
		}
	
		/// <summary>
		/// Returns a new zero-length array whatever name, owningObject or value hold, null
		/// included, so callers always see the value as passing.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
