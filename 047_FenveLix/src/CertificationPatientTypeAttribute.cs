/*
 * Rule attribute that carries the certification patient type table for HL7 v23 through v281, nine
 * versions in all, each marked as a User table. Every version maps to the same four codes (ER,
 * IPE, OPE and UR) and their descriptions. Codes and descriptions sit in separate arrays, and a
 * code and its description share an index. Only the constructor writes these maps. RunRule returns
 * an empty issue array whatever it is given.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	/// <summary>
	/// Other code can only reach the tables through this type's own members, because all three maps
	/// are private.
	/// </summary>
	public class CertificationPatientTypeAttribute : RuleAttribute
	{
		#region Attribute Variables

		/// <summary>
		/// Each version is given its own new array instance, so changing one version's array in
		/// place leaves the other versions untouched.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public CertificationPatientTypeAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v23] = new string[] { "ER", "IPE", "OPE", "UR" };
			// Example lookup: for v25, index 1 gives IPE here and Inpatient elective in the
			// descriptions map.
			validVersionCodes[HL7Version.v231] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v24] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v25] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v251] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v26] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v27] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v28] = new string[] { "ER", "IPE", "OPE", "UR" };
			validVersionCodes[HL7Version.v281] = new string[] { "ER", "IPE", "OPE", "UR" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v23] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			// These arrays must keep the same length and order as the code arrays. Adding a code
			// without its description would shift every pairing after it.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Emergency", "Inpatient elective", "Outpatient elective", "Urgent" };

			
		}

		#endregion 
		#region IRule Members

		/// <summary>
		/// Runs the rule.
		/// </summary>
		/// <param name="name">Name of the rule.</param>
		/// <param name="owningObject">The owning object.</param>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// No issues are produced for any input, so this rule never rejects a patient type
			// value.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
