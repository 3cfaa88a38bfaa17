/*
 * Rule attribute that holds the charge type reason table for HL7 v25 through v281, six versions,
 * each marked as a User table. Every version lists the codes 01 to 05 with the same five
 * descriptions at matching indexes. The constructor is the only writer of the maps. RunRule
 * returns an empty issue array and does not read them.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class ChargeTypeReasonAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public ChargeTypeReasonAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v25] = new string[] { "01", "02", "03", "04", "05" };
			// The codes are two-character strings, so the leading zero is part of each code, and a
			// string 1 is not equal to 01.
			validVersionCodes[HL7Version.v251] = new string[] { "01", "02", "03", "04", "05" };
			validVersionCodes[HL7Version.v26] = new string[] { "01", "02", "03", "04", "05" };
			validVersionCodes[HL7Version.v27] = new string[] { "01", "02", "03", "04", "05" };
			validVersionCodes[HL7Version.v28] = new string[] { "01", "02", "03", "04", "05" };
			validVersionCodes[HL7Version.v281] = new string[] { "01", "02", "03", "04", "05" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v25] = new string[] { "Allergy", "Intolerance", "Treatment Failure", "Patient Request", "No Exception" };
			// Example: code 03 at index 2 pairs with Treatment Failure, and 05 at index 4 with No
			// Exception.
			validVersionDescriptions[HL7Version.v251] = new string[] { "Allergy", "Intolerance", "Treatment Failure", "Patient Request", "No Exception" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Allergy", "Intolerance", "Treatment Failure", "Patient Request", "No Exception" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Allergy", "Intolerance", "Treatment Failure", "Patient Request", "No Exception" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Allergy", "Intolerance", "Treatment Failure", "Patient Request", "No Exception" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Allergy", "Intolerance", "Treatment Failure", "Patient Request", "No Exception" };

			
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
			// Nothing is checked, so the result is the same empty array for every reason code.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
