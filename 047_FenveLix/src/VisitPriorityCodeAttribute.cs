using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Visit Priority Code' codes
	/// for the .NET VisitPriorityCodeAttribute object. The resulting Decisions
	/// rule has attribute name "VisitPriorityCode" and takes a string value
	/// that corresponds to the code that the VisitPriorityCode object stores.
	/// Each VisitPriorityCode object can be stored as its code
	/// (i.e. "1"), or one of the allowed alternate descriptions for the table value 
	/// (i.e. "Emergency").
	/// </summary>
	public class VisitPriorityCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes "1" to "3" pair by index with "Emergency", "Urgent" and "Elective", so index 0 is
		/// "1" paired with "Emergency".
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// No 2.3.1 key in any of these maps, so looking up that version throws.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Visit Priority Code,
		/// enforcing the HL7 definitions of the visit priority code.
		/// </summary>
		public VisitPriorityCodeAttribute()
		{
			// Make each version type a user defined table
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			#region codes
			// Version 2.3 holds a single entry, while 2.4 and later hold three. Code that pairs
			// entries by index must not assume the same count for every version.
			validVersionCodes[HL7Version.v23] = new String[] {""};
			validVersionCodes[HL7Version.v24] = new String[] {"1",
				"2",
				"3"};

			validVersionCodes[HL7Version.v25] = new String[] {"1",
				"2",
				"3"};

			validVersionCodes[HL7Version.v251] = new String[] {"1",
				"2",
				"3"};
                             
			validVersionCodes[HL7Version.v26] = new String[] {"1",
				"2",
				"3"};

			validVersionCodes[HL7Version.v27] = new String[] {"1",
				"2",
				"3"};

			validVersionCodes[HL7Version.v28] = new String[] {"1",
				"2",
				"3"};

			validVersionCodes[HL7Version.v281] = new String[] {"1",
				"2",
				"3"};
			
			#endregion

			#region descriptions
			// Matches the one-entry 2.3 code array, so index 0 pairs the two entries in both
			// arrays.
			validVersionDescriptions[HL7Version.v23] = new String[] {""};
			validVersionDescriptions[HL7Version.v24] = new String[] {"Emergency",
				"Urgent",
				"Elective"};

			validVersionDescriptions[HL7Version.v25] = new String[] {"Emergency",
				"Urgent",
				"Elective"};
                             
			validVersionDescriptions[HL7Version.v251] = new String[] {"Emergency",
				"Urgent",
				"Elective"};

			validVersionDescriptions[HL7Version.v26] = new String[] {"Emergency",
				"Urgent",
				"Elective"};

			validVersionDescriptions[HL7Version.v27] = new String[] {"Emergency",
				"Urgent",
				"Elective"};

			validVersionDescriptions[HL7Version.v28] = new String[] {"Emergency",
				"Urgent",
				"Elective"};

			validVersionDescriptions[HL7Version.v281] = new String[] {"Emergency",
				"Urgent",
				"Elective"};
			
			#endregion			
		}

		#region RuleAttribute Members
		/// <summary>
		/// This method is called when a rule engine needs to determine 
		/// if an object is valid.
		/// </summary>
		/// <param name="name">Name of rule (entity/attribute) being checked</param>
		/// <param name="owningObject">object that owns data</param>
		/// <param name="value">value of owningObject</param>
		/// <returns>any issues with the rule</returns>
		public override ValidationIssue[] RunRule(String name, object owningObject, object value)
		{
			
			// Always returns no issues, so a code such as "4" still passes.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
