/*
 * Declares a rule attribute that stores, for each HL7Version from v24 through v281, a table type
 * plus matching arrays of codes and descriptions for the CNID source table. Every stored version
 * is marked as a User table. The constructor is the only place that writes the three maps.
 * RunRule, the rule's entry point, returns an empty ValidationIssue array for any name, owning
 * object and value, so the stored tables play no part in its result.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.ComponentModel;
using FenveLix;

namespace FenveLix
{
	public class CNIDSourceAttribute : RuleAttribute
	{
		#region Attribute Variables

		/// <summary>
		/// Keyed by HL7Version; each value lists that version's codes, and the entry at a given
		/// index pairs with the description at the same index in validVersionDescriptions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Descriptions kept by position against validVersionCodes under the same version key, so
		/// both arrays for a version must have the same length and order.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Records whether each version's table is an HL7 or a User table; the same version keys
		/// appear in all three maps here.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		/// <summary>
		/// Entries are set with the indexer rather than Dictionary.Add, so assigning a version
		/// twice would overwrite the earlier entry instead of throwing.
		/// </summary>
		public CNIDSourceAttribute()
		{
			// Table Type Definition
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Table Value Definition
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			// For v251, v26 and v27 the code array holds one placeholder element instead of a real
			// code list; the other versions also hold a single element.
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };

			// Table Description Definition
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// The notes that no values are suggested for v251, v26 and v27 sit at index 0,
			// matching the single placeholder code for those versions.
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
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
			// A new zero-length array is returned on each call, so callers always get a non-null
			// result they can loop over, and no value is ever reported as an issue.
			return new ValidationIssue[0];
		}

		#endregion
	}
}
