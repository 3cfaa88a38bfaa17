/*
 * Rule attribute that records the charge type table for HL7 v23 through v281, nine versions, each
 * marked as an HL7 table. Every version carries the same eight codes in alphabetical order, with
 * descriptions in matching positions. The constructor fills three maps keyed by HL7Version, and
 * every version gets separate array instances. RunRule does not consult the maps and reports no
 * issues for any input.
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
	/// Each instance builds its own copies of the maps, so tables built by one instance are not
	/// shared with another.
	/// </summary>
	public class ChargeTypeAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public ChargeTypeAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Table Value Definition
			validVersionCodes[HL7Version.v23] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			// The eight codes run alphabetically: CH, CO, CR, DP, GR, NC, PC, RS. A new code
			// placed out of order still works as long as its description is placed at the same
			// index.
			validVersionCodes[HL7Version.v231] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v24] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v25] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v251] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v26] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v27] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v28] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };
			validVersionCodes[HL7Version.v281] = new string[] { "CH", "CO", "CR", "DP", "GR", "NC", "PC", "RS" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v23] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			// Position pairing example: index 5 is NC in the codes and No Charge here, and index 7
			// pairs RS with Research.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Charge", "Contract", "Credit", "Department", "Grant", "No Charge", "Professional", "Research" };

			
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
			// Always empty, so a code outside the eight listed is not reported by this rule.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
