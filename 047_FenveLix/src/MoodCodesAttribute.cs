using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 MoodCodesAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class MoodCodesAttribute : RuleAttribute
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
		public MoodCodesAttribute()
		{
			// Table Type for each version of MoodCodesAttribute
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			// This table begins at version 2.6, so versions before 2.6 have no keys and indexing
			// with them throws KeyNotFoundException.
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			// Any change to a code array for a version must keep its length equal to that
			// version's description array, or the index pairing no longer holds.
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Valid values for MoodCodesAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "INT", "APT", "ARQ", "PRMS", "PRP", "RQO", "EVN", "EVN.CRT", "Criterion applying to Eve", "Eg Use in Care Plans,", "EXP" };

			// Valid values for MoodCodesAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "INT", "APT", "ARQ", "PRMS", "PRP", "RQO", "EVN", "EVN.CRT", "EXP" };

			// Valid values for MoodCodesAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "INT", "APT", "ARQ", "PRMS", "PRP", "RQO", "EVN", "EVN.CRT", "EXP" };

			// Valid values for MoodCodesAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "INT", "APT", "ARQ", "PRMS", "PRP", "RQO", "EVN", "EVN.CRT", "Similar uses of above moo", "E.g. Use in Care Plans,", "EXP" };

			// Valid descriptions for MoodCodesAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "Intent", "Appointment", "Appointment Request", "Promise", "Proposal", "Request-Order", "Event", "Event Criterion", "", "", "Expectation" };

			// Valid descriptions for MoodCodesAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "Intent", "Appointment", "Appointment Request", "Promise", "Proposal", "Request-Order", "Event", "Event Criterion", "Expectation" };

			// Valid descriptions for MoodCodesAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "Intent", "Appointment", "Appointment Request", "Promise", "Proposal", "Request-Order", "Event", "Event Criterion", "Expectation" };

			// Valid descriptions for MoodCodesAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "Intent", "Appointment", "Appointment Request", "Promise", "Proposal", "Request-Order", "Event", "Event Criterion", "", "", "Expectation" };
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
			// Returns a new empty array for every call, so the code lists above never produce an
			// issue.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
