/*
 * Rule attribute that stores the citizenship table for HL7 v23 and v24 through v281, each version
 * marked as a User table. There is no v231 entry in any of the three maps. Each version holds
 * one-element code and description arrays; v251 to v27 have a placeholder code with a note that no
 * values are suggested. RunRule returns an empty issue array for any value.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class CitizenshipAttribute : RuleAttribute
	{
		#region Attribute Variables

		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		public CitizenshipAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// No v231 key is set here or in the array maps, so that version has no table entry at
			// all.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			// Each version's code array has exactly one element, and the description array for the
			// same version also has one element, so the index pairing holds.
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// The no-suggested-values note appears only for v251, v26 and v27, at index 0,
			// matching the placeholder code for those versions.
			validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };

			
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
			// Returns a new empty array, so citizenship values are never reported by this rule.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
