/*
 * Stores the appointment-reason table for HL7 versions v23 to v281: a table type for each version
 * and parallel arrays of reason codes and descriptions. All entries are written by the
 * constructor, and every version is typed User. RunRule returns no issues, whatever value it is
 * handed.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class AppointmentreasoncodesAttribute : RuleAttribute
	{
		/// <summary>
		/// Versions v23 to v27 each hold five codes. The set is the same each time, but v23 sorts
		/// it alphabetically while later versions start with ROUTINE.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public AppointmentreasoncodesAttribute()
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
			
			// Index pairing example: in v23, index 3 is ROUTINE and index 3 of the v23
			// descriptions is the routine-appointment text. In v231, ROUTINE moves to index 0 and
			// so does its description, so the two arrays of one version must be reordered
			// together.
			validVersionCodes[HL7Version.v23] = new string[] {@"CHECKUP", @"EMERGENCY", @"FOLLOWUP", @"ROUTINE", @"WALKIN"};
			validVersionCodes[HL7Version.v231] = new string[] {@"ROUTINE", @"WALKIN", @"CHECKUP", @"FOLLOWUP", @"EMERGENCY"};
			validVersionCodes[HL7Version.v24] = new string[] {@"ROUTINE", @"WALKIN", @"CHECKUP", @"FOLLOWUP", @"EMERGENCY"};
			validVersionCodes[HL7Version.v25] = new string[] {@"ROUTINE", @"WALKIN", @"CHECKUP", @"FOLLOWUP", @"EMERGENCY"};
			validVersionCodes[HL7Version.v251] = new string[] {@"ROUTINE", @"WALKIN", @"CHECKUP", @"FOLLOWUP", @"EMERGENCY"};
			validVersionCodes[HL7Version.v26] = new string[] {@"ROUTINE", @"WALKIN", @"CHECKUP", @"FOLLOWUP", @"EMERGENCY"};
			validVersionCodes[HL7Version.v27] = new string[] {@"ROUTINE", @"WALKIN", @"CHECKUP", @"FOLLOWUP", @"EMERGENCY"};
			// v28 and v281 still get an entry, so a lookup by either version finds a key.
			validVersionCodes[HL7Version.v28] = new string[] {@""};
			validVersionCodes[HL7Version.v281] = new string[] {@""};
			
			// Some v23 descriptions end with a period that later versions drop, so an exact text
			// match on a description gives different results across versions.
			validVersionDescriptions[HL7Version.v23] = new string[] {@"A routine check-up, such as an annual physical.", @"Emergency appointment", @"A follow up visit from a previous appointment.", @"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit"};
			validVersionDescriptions[HL7Version.v231] = new string[] {@"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit", @"A routine check-up, such as an annual physical", @"A follow up visit from a previous appointment", @"Emergency appointment"};
			validVersionDescriptions[HL7Version.v24] = new string[] {@"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit", @"A routine check-up, such as an annual physical", @"A follow up visit from a previous appointment", @"Emergency appointment"};
			validVersionDescriptions[HL7Version.v25] = new string[] {@"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit", @"A routine check-up, such as an annual physical", @"A follow up visit from a previous appointment", @"Emergency appointment"};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit", @"A routine check-up, such as an annual physical", @"A follow up visit from a previous appointment", @"Emergency appointment"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit", @"A routine check-up, such as an annual physical", @"A follow up visit from a previous appointment", @"Emergency appointment"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"Routine appointment - default if not valued", @"A previously unscheduled walk-in visit", @"A routine check-up, such as an annual physical", @"A follow up visit from a previous appointment", @"Emergency appointment"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@""};
			validVersionDescriptions[HL7Version.v281] = new string[] {@""};
		}
	
		/// <summary>
		/// Returns a new empty ValidationIssue array for every input, null included.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
