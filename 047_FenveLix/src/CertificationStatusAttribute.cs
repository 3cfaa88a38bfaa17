/*
 * Rule attribute that records the certification status table for HL7 v23 through v281, marking
 * every listed version as an HL7 table rather than a User table. The lists change across versions:
 * v23 has one placeholder entry, v231 lists E before C, and later versions list C before E.
 * RunRule does not read any of this and returns no issues.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class CertificationStatusAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public CertificationStatusAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			// Every version from v23 to v281 gets the HL7 table type here, unlike the User-typed
			// tables in the neighbouring attributes.
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Table Value Definition
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			// In v231, E comes before C, so index 0 means Eligible in this version but Certified
			// from v24 on.
			validVersionCodes[HL7Version.v231] = new string[] { "E", "C" };
			validVersionCodes[HL7Version.v24] = new string[] { "C", "E" };
			validVersionCodes[HL7Version.v25] = new string[] { "C", "E" };
			validVersionCodes[HL7Version.v251] = new string[] { "C", "E" };
			validVersionCodes[HL7Version.v26] = new string[] { "C", "E" };
			validVersionCodes[HL7Version.v27] = new string[] { "C", "E" };
			validVersionCodes[HL7Version.v28] = new string[] { "C", "E" };
			validVersionCodes[HL7Version.v281] = new string[] { "C", "E" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			// This array follows the reordered codes. Looking up C gives index 1 in v231 and index
			// 0 in v24, and both positions hold Certified, so pairing by position still works.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Eligible", "Certified" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Certified", "Eligible" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Certified", "Eligible" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Certified", "Eligible" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Certified", "Eligible" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Certified", "Eligible" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Certified", "Eligible" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Certified", "Eligible" };

			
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
			// Always an empty array, so the order differences above cannot change the outcome of
			// this rule.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
