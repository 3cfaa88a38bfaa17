/*
 * Rule attribute that records the charge on indicator table for HL7 v23 through v281, nine
 * versions, each marked as a User table. Every version has the codes O and R. The descriptions are
 * the same apart from letter case: v23 uses lower-case order and result, and later versions
 * capitalise them. The constructor builds these maps once per instance, and RunRule always returns
 * no issues.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class ChargeOnIndicatorAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public ChargeOnIndicatorAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// The table type is the same for all nine versions, so looking up the type tells
			// nothing about which version is in use.
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v23] = new string[] { "O", "R" };
			// O sits at index 0 and R at index 1 in every version, matching Charge on Order and
			// Charge on Result in the descriptions.
			validVersionCodes[HL7Version.v231] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v24] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v25] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v251] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v26] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v27] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v28] = new string[] { "O", "R" };
			validVersionCodes[HL7Version.v281] = new string[] { "O", "R" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v23] = new string[] { "Charge on order", "Charge on result" };
			// From v231 on, the descriptions capitalise Order and Result. A case-sensitive
			// comparison of description text would therefore treat v23 and v231 as different even
			// though the codes match.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Charge on Order", "Charge on Result" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Charge on Order", "Charge on Result" };

			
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
			// Nothing is validated, so a value other than O or R still produces an empty issue
			// list.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
