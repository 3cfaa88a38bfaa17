using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 MoneyorPercentageIndicatorAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class MoneyorPercentageIndicatorAttribute : RuleAttribute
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
		public MoneyorPercentageIndicatorAttribute()
		{
			// Table Type for each version of MoneyorPercentageIndicatorAttribute
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// The type changes at version 2.5: versions 2.3, 2.3.1 and 2.4 are marked User, and
			// 2.5 through 2.8.1 are marked HL7. The code lists stay "AT" and "PC" throughout.
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			// All nine versions have keys in all three dictionaries, which keeps lookups by any of
			// these versions from throwing.
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.3
			validVersionCodes[HL7Version.v23] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.31
			validVersionCodes[HL7Version.v231] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.4
			validVersionCodes[HL7Version.v24] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.5
			validVersionCodes[HL7Version.v25] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.51
			validVersionCodes[HL7Version.v251] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "AT", "PC" };

			// Valid values for MoneyorPercentageIndicatorAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "AT", "PC" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.3
			validVersionDescriptions[HL7Version.v23] = new string[] { "Currency Amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.31
			validVersionDescriptions[HL7Version.v231] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.4
			validVersionDescriptions[HL7Version.v24] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.5
			validVersionDescriptions[HL7Version.v25] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.51
			validVersionDescriptions[HL7Version.v251] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "Currency amount", "Percentage" };

			// Valid descriptions for MoneyorPercentageIndicatorAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "Currency amount", "Percentage" };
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
			// A fresh empty array is returned on each call, independent of the arguments.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
