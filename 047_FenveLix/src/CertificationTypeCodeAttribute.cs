/*
 * Rule attribute that holds the certification type code table for HL7 v28 and v281 only, each
 * marked as a User table. The codes and descriptions are stored by position in version-keyed maps.
 * RunRule ignores them and returns an empty issue array.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class CertificationTypeCodeAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public CertificationTypeCodeAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v28] = new string[] { "ADM", "SERV", "PROC" };
			// Codes pair by index with the descriptions below: ADM with Admitting, SERV with
			// Service, and PROC with Procedure.
			validVersionCodes[HL7Version.v281] = new string[] { "ADM", "SERV", "PROC" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v28] = new string[] { "Admitting", "Service", "Procedure" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Admitting", "Service", "Procedure" };

			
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
			// Returns a fresh empty array on each call, so no value is ever reported.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
