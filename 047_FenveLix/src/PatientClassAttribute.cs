/*
 * Keeps the patient class codes, their descriptions and a User table type for every version from
 * v23 to v281, including v231, all filled in the constructor. Within one version, a code and its
 * description share an index. The order of codes changes between versions, so positions cannot be
 * carried from one version to another. RunRule is the RuleAttribute override and always returns an
 * empty ValidationIssue array.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
	public class PatientClassAttribute : RuleAttribute
	{
		/// <summary>
		/// Grows from six codes in v23 and v231 to nine from v24 on, which adds C, N and U.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PatientClassAttribute()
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

			// v23 lists the codes alphabetically, so B is at index 0 and maps to Obstetrics. In
			// v231, index 0 is E (Emergency) and B moves to index 5.
			validVersionCodes[HL7Version.v23] = new string[] { "B", "E", "I", "O", "P", "R" };
			validVersionCodes[HL7Version.v231] = new string[] { "E", "I", "O", "P", "R", "B" };
			// From v24 on, the first six entries keep the v231 order, and C, N and U are appended
			// at indexes 6 to 8, paired with Commercial Account, Not Applicable and Unknown.
			validVersionCodes[HL7Version.v24] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };
			validVersionCodes[HL7Version.v25] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };
			validVersionCodes[HL7Version.v251] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };
			validVersionCodes[HL7Version.v26] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };
			validVersionCodes[HL7Version.v27] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };
			validVersionCodes[HL7Version.v28] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };
			validVersionCodes[HL7Version.v281] = new string[] { "E", "I", "O", "P", "R", "B", "C", "N", "U" };

			// Descriptions differ by case between versions: v23 has Recurring Patient and later
			// versions have Recurring patient, so an exact, case-sensitive match on description
			// text depends on the version.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Obstetrics", "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring Patient" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Emergency", "Inpatient", "Outpatient", "Preadmit", "Recurring patient", "Obstetrics", "Commercial Account", "Not Applicable", "Unknown" };

		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
