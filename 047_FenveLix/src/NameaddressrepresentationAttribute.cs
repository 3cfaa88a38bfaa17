using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 NameaddressrepresentationAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class NameaddressrepresentationAttribute : RuleAttribute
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
		public NameaddressrepresentationAttribute()
		{
			// Table Type for each version of NameaddressrepresentationAttribute
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			// Versions 2.3 and 2.3.1 are set after the later versions. Dictionary keys are
			// distinct, so the order of these assignments does not change the result.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// Version 2.3 is the only version of this table marked UserGroupNationalDefined.
			// Version 2.3.1 is marked HL7, matching 2.4 and later.
			tableVersionTypes[HL7Version.v23] = HL7TableType.UserGroupNationalDefined;
			// The code and description arrays for 2.3 and 2.3.1 each hold one element, so these
			// versions still have keys in all three dictionaries and indexer lookups for them do
			// not throw.
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;

			// Valid values for NameaddressrepresentationAttribute version 2.4
			validVersionCodes[HL7Version.v24] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.5
			validVersionCodes[HL7Version.v25] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.51
			validVersionCodes[HL7Version.v251] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "I", "A", "P" };

			// Valid values for NameaddressrepresentationAttribute version 2.3
			validVersionCodes[HL7Version.v23] = new string[] { "" };

			// Valid values for NameaddressrepresentationAttribute version 2.31
			validVersionCodes[HL7Version.v231] = new string[] { "" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.4
			validVersionDescriptions[HL7Version.v24] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.5
			validVersionDescriptions[HL7Version.v25] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.51
			validVersionDescriptions[HL7Version.v251] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "Ideographic (i.e., Kanji)", "Alphabetic (i.e., Default or some single-byte)", "Phonetic (i.e., ASCII, Katakana, Hiragana, etc.)" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.3
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };

			// Valid descriptions for NameaddressrepresentationAttribute version 2.31
			validVersionDescriptions[HL7Version.v231] = new string[] { "" };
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
			// A new zero-length array is returned whatever is passed in, so all nine keyed
			// versions report no issues.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
