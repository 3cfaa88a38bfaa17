/*
 * Maps six HL7 versions, v25 to v281, to a User table type and to the same six controlled
 * substance schedule codes and descriptions, all filled by the constructor. RunRule returns an
 * empty array of validation issues whatever it is passed.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ControlledSubstanceScheduleAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Keyed like validVersionCodes, with each description sitting at the same index as its
		/// code.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ControlledSubstanceScheduleAttribute()
	    {
			// Versions before v25 are absent from all three maps.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			 
			 validVersionCodes[HL7Version.v25] = new string[] {"I", "II", "III", "IV", "V", "VI"};
			 validVersionCodes[HL7Version.v251] = new string[] {"I", "II", "III", "IV", "V", "VI"};
			 validVersionCodes[HL7Version.v26] = new string[] {"I", "II", "III", "IV", "V", "VI"};
			 validVersionCodes[HL7Version.v27] = new string[] {"I", "II", "III", "IV", "V", "VI"};
			 validVersionCodes[HL7Version.v28] = new string[] {"I", "II", "III", "IV", "V", "VI"};
			 validVersionCodes[HL7Version.v281] = new string[] {"I", "II", "III", "IV", "V", "VI"};

			 
			 // Each description is the word Schedule followed by the code at the same index, so
			 // the two arrays must change together.
			 validVersionDescriptions[HL7Version.v25] = new string[] {"Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule V", "Schedule VI"};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule V", "Schedule VI"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule V", "Schedule VI"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule V", "Schedule VI"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {"Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule V", "Schedule VI"};
			 validVersionDescriptions[HL7Version.v281] = new string[] {"Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule V", "Schedule VI"};
	    }

		/// <summary>
		/// No issue is produced for any arguments, including null.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
