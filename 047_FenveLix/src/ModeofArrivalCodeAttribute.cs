using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 ModeofArrivalCodeAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class ModeofArrivalCodeAttribute : RuleAttribute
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
		public ModeofArrivalCodeAttribute()
		{
			// Table Type for each version of ModeofArrivalCodeAttribute
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			// This table starts at version 2.4. Versions 2.3 and 2.3.1 have no keys in any of the
			// three dictionaries, so indexing with them throws KeyNotFoundException rather than
			// returning an empty list.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			// The seven versions keyed here must stay the same set as the versions keyed in the
			// code and description dictionaries below.
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Valid values for ModeofArrivalCodeAttribute version 2.4
			validVersionCodes[HL7Version.v24] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid values for ModeofArrivalCodeAttribute version 2.5
			validVersionCodes[HL7Version.v25] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid values for ModeofArrivalCodeAttribute version 2.51
			validVersionCodes[HL7Version.v251] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid values for ModeofArrivalCodeAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid values for ModeofArrivalCodeAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid values for ModeofArrivalCodeAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid values for ModeofArrivalCodeAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "A", "C", "F", "H", "P", "O", "U" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.4
			validVersionDescriptions[HL7Version.v24] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.5
			validVersionDescriptions[HL7Version.v25] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.51
			validVersionDescriptions[HL7Version.v251] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };

			// Valid descriptions for ModeofArrivalCodeAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "Ambulance", "Car", "On foot", "Helicopter", "Public Transport", "Other", "Unknown" };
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
			// Returns a fresh empty array on every call regardless of input, so no issues are ever
			// reported for this field.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
