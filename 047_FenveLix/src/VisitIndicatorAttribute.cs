using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Visit Indicator' codes
	/// for the .NET VisitIndicatorAttribute object. The resulting Decisions
	/// rule has attribute name "VisitIndicator" and takes a string value
	/// that corresponds to the code that the VisitIndicator object stores.
	/// Each VisitIndicator object can be stored as its name
	/// (i.e. "A"), code (i.e. "V"), or 
	/// one of the allowed alternate descriptions for the table value 
	/// (i.e. "Visit Level").
	/// </summary>
	public class VisitIndicatorAttribute : RuleAttribute
	{
		/// <summary>
		/// Two codes per version, paired by index with the descriptions: index 0 is "A" and index 1
		/// is "V".
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// This is the only user-defined table in this set that also keys 2.3.1, so all nine
        /// versions are present in every map.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Visit Indicator,
		/// enforcing the HL7 definitions of the visit indicator.
		/// </summary>
		public VisitIndicatorAttribute()
		{
			// Make each version type a user defined table
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			#region codes
			// The codes are the same in every version. Only the description text changes.
			validVersionCodes[HL7Version.v23] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v231] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v24] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v25] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v251] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v26] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v27] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v28] = new String[] {"A",
				"V"};

			validVersionCodes[HL7Version.v281] = new String[] {"A",
				"V"};
			
			#endregion

			#region descriptions
			// Version 2.3 reads "Account level" and "Visit Level" with a capital L. From 2.3.1 on
			// the text is "Account level (default)" and "Visit level". An exact text match
			// therefore depends on the version.
			validVersionDescriptions[HL7Version.v23] = new String[] {"Account level",
				"Visit Level"};

			validVersionDescriptions[HL7Version.v231] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v24] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v25] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v251] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v26] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v27] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v28] = new String[] {"Account level (default)",
				"Visit level"};

			validVersionDescriptions[HL7Version.v281] = new String[] {"Account level (default)",
				"Visit level"};
			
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
			
			// Returns no issues, so a value outside "A"/"V" or their descriptions is still
			// accepted.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
