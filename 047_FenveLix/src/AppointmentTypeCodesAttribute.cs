/*
 * Holds the appointment-type table for HL7 versions v23 through v281 as three dictionaries keyed
 * by version: the table type, the allowed codes and their descriptions. The constructor fills all
 * three in one pass. A version's codes and descriptions are parallel arrays, so the description
 * for a code sits at the same index. RunRule returns an empty issue list on every call, so the
 * tables do not affect its result.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class AppointmentTypeCodesAttribute : RuleAttribute
	{
		/// <summary>
		/// Code spelling varies by version: v23 uses upper case (COMPLETE) while v231 onward uses
		/// mixed case (Complete), so any comparison against these arrays depends on which version
		/// is chosen.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		/// <summary>
		/// Field initializers run before this body, so the dictionaries already exist when the
		/// indexer assignments below add entries; assigning the same key twice would keep only the
		/// last array.
		/// </summary>
		public AppointmentTypeCodesAttribute()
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
			
			// Order matters: v23 lists its codes alphabetically, while v231 onward lists Normal,
			// Tentative, Complete. In v23, index 0 is COMPLETE and its description at index 0 is
			// the completed-appointment text. In v231, index 0 is Normal and index 0 of its
			// descriptions is the routine-request text.
			validVersionCodes[HL7Version.v23] = new string[] {@"COMPLETE", @"NORMAL", @"TENTATIVE"};
			validVersionCodes[HL7Version.v231] = new string[] {@"Normal", @"Tentative", @"Complete"};
			validVersionCodes[HL7Version.v24] = new string[] {@"Normal", @"Tentative", @"Complete"};
			validVersionCodes[HL7Version.v25] = new string[] {@"Normal", @"Tentative", @"Complete"};
			validVersionCodes[HL7Version.v251] = new string[] {@"Normal", @"Tentative", @"Complete"};
			validVersionCodes[HL7Version.v26] = new string[] {@"Normal", @"Tentative", @"Complete"};
			validVersionCodes[HL7Version.v27] = new string[] {@"Normal", @"Tentative", @"Complete"};
			validVersionCodes[HL7Version.v28] = new string[] {@""};
			validVersionCodes[HL7Version.v281] = new string[] {@""};
			
			validVersionDescriptions[HL7Version.v23] = new string[] {@"A request to add a completed appointment, used to maintain records of completed appointments that did not appear in the schedule (e.g., STAT, walk-in, etc.)", @"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., “penciled in”) appointment"};
			validVersionDescriptions[HL7Version.v231] = new string[] {@"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., “penciled in”) appointment", @"A request to add a completed appointment, used to maintain records of completed appointments"};
			// From v24 on, the quote marks are written as doubled quotes inside a verbatim string,
			// which C# reads as one straight quote character; v23 and v231 use typographic quotes
			// instead.
			validVersionDescriptions[HL7Version.v24] = new string[] {@"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., ""penciled in"") appointment", @"A request to add a completed appointment, used to maintain records of completed appointments that did not appear in the schedule (e.g., STAT, walk-in, etc.)"};
			validVersionDescriptions[HL7Version.v25] = new string[] {@"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., ""penciled in"") appointment", @"A request to add a completed appointment, used to maintain records of completed appointments that did not appear in the schedule (e.g., STAT, walk-in, etc.)"};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., ""penciled in"") appointment", @"A request to add a completed appointment, used to maintain records of completed appointments that did not appear in the schedule (e.g., STAT, walk-in, etc.)"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., ""penciled in"") appointment", @"A request to add a completed appointment, used to maintain records of completed appointments that did not appear in the schedule (e.g., STAT, walk-in, etc.)"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"Routine schedule request type - default if not valued", @"A request for a tentative (e.g., ""penciled in"") appointment", @"A request to add a completed appointment, used to maintain records of completed appointments that did not appear in the schedule (e.g., STAT, walk-in, etc.)"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@""};
			validVersionDescriptions[HL7Version.v281] = new string[] {@""};
		}
	
		/// <summary>
		/// Ignores all three arguments and returns a fresh zero-length array.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
