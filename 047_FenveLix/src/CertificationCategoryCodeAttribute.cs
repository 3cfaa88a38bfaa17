/*
 * Rule attribute that holds the certification category code table for HL7 v28 and v281 only, both
 * marked as User tables. The constructor fills three maps keyed by version. RunRule does not read
 * them and always reports no issues.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class CertificationCategoryCodeAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public CertificationCategoryCodeAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v28] = new string[] { "IR", "RA", "RE" };
			// Both versions list the same three codes. Index 0 IR pairs with Initial Request,
			// index 1 RA with Request for Appeal, and index 2 RE with Request for Extension.
			validVersionCodes[HL7Version.v281] = new string[] { "IR", "RA", "RE" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v28] = new string[] { "Initial Request", "Request for Appeal", "Request for Extension" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Initial Request", "Request for Appeal", "Request for Extension" };

			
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
			// The returned array is always empty, so a value is never flagged, even when it is a
			// code missing from the table above.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
