using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 ModifierEditCodeAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class ModifierEditCodeAttribute : RuleAttribute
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
		public ModifierEditCodeAttribute()
		{
			// Table Type for each version of ModifierEditCodeAttribute
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			// Version 2.5 is marked HL7 while every other version of this table is marked User.
			// Only the type differs: the codes are the same six for all seven versions.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			// Versions 2.3 and 2.3.1 are absent from all three dictionaries for this table.
			// Indexing with them throws KeyNotFoundException.
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Valid values for ModifierEditCodeAttribute version 2.4
			validVersionCodes[HL7Version.v24] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid values for ModifierEditCodeAttribute version 2.5
			validVersionCodes[HL7Version.v25] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid values for ModifierEditCodeAttribute version 2.51
			validVersionCodes[HL7Version.v251] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid values for ModifierEditCodeAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid values for ModifierEditCodeAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid values for ModifierEditCodeAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid values for ModifierEditCodeAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2", "3", "4", "U" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.4
			validVersionDescriptions[HL7Version.v24] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifer edit code unknown" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.5
			validVersionDescriptions[HL7Version.v25] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifier edit code unknown" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.51
			validVersionDescriptions[HL7Version.v251] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifier edit code unknown" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifier edit code unknown" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifier edit code unknown" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifier edit code unknown" };

			// Valid descriptions for ModifierEditCodeAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "Modifier does NOT exist", "Modifier present, no errors", "Modifier invalid", "Modifier NOT approved for ASC/HOPD use", "Modifier approved for ASC/HOPD use, inappropriate for code", "Modifier edit code unknown" };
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
			// A new empty array is returned for any input, including a null value or owning
			// object, since none of the arguments is read.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
