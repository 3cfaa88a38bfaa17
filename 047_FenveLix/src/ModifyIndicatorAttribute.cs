using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 ModifyIndicatorAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class ModifyIndicatorAttribute : RuleAttribute
	{
		#region Class Members

		/// <summary>
		/// Valid codes dictionaries for each HL7 version
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		/// <summary>
		/// Valid descriptions dictionaries for each HL7 version
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		
		/// <summary>
		/// Table types for each HL7 version (HL7, User, or User/Group/National-Defined)
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor. Initializes all tables and their valid codes/descriptions for all HL7 versions
		/// </summary>
		public ModifyIndicatorAttribute()
		{
			// Table Type for each version of ModifyIndicatorAttribute
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			// Every keyed version, 2.4 through 2.8.1, is marked HL7 for this table.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			// No entries exist for 2.3 or 2.3.1, so indexer lookups for those versions throw
			// KeyNotFoundException.
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Valid values for ModifyIndicatorAttribute version 2.4
			validVersionCodes[HL7Version.v24] = new string[] { "N", "M" };

			// Valid values for ModifyIndicatorAttribute version 2.5
			validVersionCodes[HL7Version.v25] = new string[] { "N", "M" };

			// Valid values for ModifyIndicatorAttribute version 2.51
			validVersionCodes[HL7Version.v251] = new string[] { "N", "M" };

			// Valid values for ModifyIndicatorAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "N", "M" };

			// Valid values for ModifyIndicatorAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "N", "M" };

			// Valid values for ModifyIndicatorAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "N", "M" };

			// Valid values for ModifyIndicatorAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "N", "M" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.4
			validVersionDescriptions[HL7Version.v24] = new string[] { "New Subscription", "Modified Subscription" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.5
			validVersionDescriptions[HL7Version.v25] = new string[] { "New Subscription", "Modified Subscription" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.51
			validVersionDescriptions[HL7Version.v251] = new string[] { "New Subscription", "Modified Subscription" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "New Subscription", "Modified Subscription" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "New Subscription", "Modified Subscription" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "New Subscription", "Modified Subscription" };

			// Valid descriptions for ModifyIndicatorAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "New Subscription", "Modified Subscription" };
		}

		#endregion

		#region RuleAttribute Members

		/// <summary>
		/// Runs the rule against the value. No issues are reported.
		/// </summary>
		/// <param name="name">Name of rule</param>
		/// <param name="owningObject">Object that owns the rule - this is where the rule is located</param>
		/// <param name="value">Value to run the rule against</param>
		/// <returns>An empty <see cref="T:ValidationIssue[]"/></returns>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Always returns a new zero-length array, so every value passes this rule.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
