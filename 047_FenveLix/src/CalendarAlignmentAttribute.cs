/*
 * Fills, for versions v25 through v281, HL7-type tables of eight alignment codes and their
 * descriptions, stored as parallel arrays under the same version key. The attribute's RunRule
 * returns an empty array regardless of input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// The standard unit and/or referent of time, used for specifying the periodicity of recurring events, e.g., every Monday, or the first day of every month
	/// </summary>
	public class CalendarAlignmentAttribute : RuleAttribute
	{
		/// <summary>
		/// Eight codes per version. The order matters because a code's description is found at the
		/// same index in validVersionDescriptions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every version present maps to HL7TableType.HL7.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Field initializers run before this body, so the dictionaries already exist when the
		/// indexer assignments below execute. Assigning the same key twice would overwrite the
		/// value rather than throw.
		/// </summary>
		public CalendarAlignmentAttribute() 
		{
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// All six versions share the same code order, so a given code has the same index in
			// every version.
			validVersionCodes[HL7Version.v25] = new string[]{"MY", "WY", "DM", "DY", "DW", "HD", "NH", "SN"};
			validVersionCodes[HL7Version.v251] = new string[]{"MY", "WY", "DM", "DY", "DW", "HD", "NH", "SN"};
			validVersionCodes[HL7Version.v26] = new string[]{"MY", "WY", "DM", "DY", "DW", "HD", "NH", "SN"};
			validVersionCodes[HL7Version.v27] = new string[]{"MY", "WY", "DM", "DY", "DW", "HD", "NH", "SN"};
			validVersionCodes[HL7Version.v28] = new string[]{"MY", "WY", "DM", "DY", "DW", "HD", "NH", "SN"};
			validVersionCodes[HL7Version.v281] = new string[]{"MY", "WY", "DM", "DY", "DW", "HD", "NH", "SN"};
			// Worked pairing: "DW" sits at index 4 of the code array and "day of the week (begins
			// with Monday)" at index 4 here; "SN" at index 7 pairs with "second of the minute".
			validVersionDescriptions[HL7Version.v25] = new string[]{"month of the year", "week of the year", "day of the month", "day of the year", "day of the week (begins with Monday)", "hour of the day", "minute of the hour", "second of the minute"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"month of the year", "week of the year", "day of the month", "day of the year", "day of the week (begins with Monday)", "hour of the day", "minute of the hour", "second of the minute"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"month of the year", "week of the year", "day of the month", "day of the year", "day of the week (begins with Monday)", "hour of the day", "minute of the hour", "second of the minute"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"month of the year", "week of the year", "day of the month", "day of the year", "day of the week (begins with Monday)", "hour of the day", "minute of the hour", "second of the minute"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"month of the year", "week of the year", "day of the month", "day of the year", "day of the week (begins with Monday)", "hour of the day", "minute of the hour", "second of the minute"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"month of the year", "week of the year", "day of the month", "day of the year", "day of the week (begins with Monday)", "hour of the day", "minute of the hour", "second of the minute"};
		}
		
		/// <summary>
		/// Ignores name, owningObject and value and returns a fresh empty array.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
