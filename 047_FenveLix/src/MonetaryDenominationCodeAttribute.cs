using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 MonetaryDenominationCodeAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class MonetaryDenominationCodeAttribute : RuleAttribute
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
		public MonetaryDenominationCodeAttribute()
		{
			// Table Type for each version of MonetaryDenominationCodeAttribute
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;

			// Valid values for MonetaryDenominationCodeAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "" };

			// Valid descriptions for MonetaryDenominationCodeAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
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
			// Always returns a new zero-length array. Only version 2.8 is keyed in this table's
			// dictionaries, and any other version has no entry, so indexing with it throws
			// KeyNotFoundException.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
