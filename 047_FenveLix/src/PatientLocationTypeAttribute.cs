/*
 * Defines eight patient location type codes per version, with their descriptions and a User table
 * type, for versions v23 through v281. v23 orders the codes alphabetically while v231 onward uses
 * a different order. The descriptions follow their codes in both orders, so a code keeps the same
 * meaning across versions even though its index moves. RunRule overrides the RuleAttribute method
 * and reports nothing.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class PatientLocationTypeAttribute : RuleAttribute
	{
		/// <summary>
		/// Positions are version-specific. Find a code's index in the same version's array before
		/// reading the description at that index.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PatientLocationTypeAttribute()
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

			// In v23, L at index 4 is Other Location and O at index 6 is Operating Room, so a
			// code's letter is not always the initial of its description.
			validVersionCodes[HL7Version.v23] = new string[] { "B", "C", "D", "E", "L", "N", "O", "R" };
			// Worked shift: N is index 5 in v23 but index 0 here, and both point at Nursing Unit.
			validVersionCodes[HL7Version.v231] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v24] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v25] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v251] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v26] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v27] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v28] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };
			validVersionCodes[HL7Version.v281] = new string[] { "N", "R", "B", "E", "O", "C", "D", "L" };

			validVersionDescriptions[HL7Version.v23] = new string[] { "Bed", "Clinic", "Department", "Exam Room", "Other Location", "Nursing Unit", "Operating Room", "Room" };
			// Eight descriptions per version, one for each code at the same index. v231 to v281
			// carry the same text in separate arrays.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Nursing Unit", "Room", "Bed", "Exam Room", "Operating Room", "Clinic", "Department", "Other Location" };

		}

		/// <summary>
		/// Always returns a new empty array, whatever location value is passed in.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
