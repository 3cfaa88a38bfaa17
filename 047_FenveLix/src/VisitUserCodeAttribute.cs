using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Visit User Code' codes
	/// for the .NET VisitUserCodeAttribute object. The resulting Decisions
	/// rule has attribute name "VisitUserCode" and takes a string value
	/// that corresponds to the code that the VisitUserCode object stores.
	/// Each VisitUserCode object can be stored as its code
	/// (i.e. "TE"), or one of the allowed alternate descriptions for the table value 
	/// (i.e. "Teaching").
	/// </summary>
	public class VisitUserCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Four codes from 2.4 on, paired by index with the descriptions. For example, "MO" at
		/// index 2 pairs with "Mobile Unit".
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Versions 2.3 and 2.4 through 2.8.1 are keyed. There is no 2.3.1 key, so a lookup for it
        /// throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Visit User Code,
		/// enforcing the HL7 definitions of the visit user code.
		/// </summary>
		public VisitUserCodeAttribute()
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
			// Version 2.3 holds a single entry, so its length is 1, not 4 as in later versions.
			validVersionCodes[HL7Version.v23] = new String[] {""};
			// "MO" here is a visit user code. It is not the same entry as the "MO" value type,
			// since each attribute keeps its own tables.
			validVersionCodes[HL7Version.v24] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};

			validVersionCodes[HL7Version.v25] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};

			validVersionCodes[HL7Version.v251] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};
                             
			validVersionCodes[HL7Version.v26] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};

			validVersionCodes[HL7Version.v27] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};

			validVersionCodes[HL7Version.v28] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};

			validVersionCodes[HL7Version.v281] = new String[] {"TE",
				"HO",
				"MO",
				"PH"};
			
			#endregion

			#region descriptions
			// Stays the same length as the 2.3 code array, keeping the two paired by index.
			validVersionDescriptions[HL7Version.v23] = new String[] {""};
			validVersionDescriptions[HL7Version.v24] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};

			validVersionDescriptions[HL7Version.v25] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};
                             
			validVersionDescriptions[HL7Version.v251] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};

			validVersionDescriptions[HL7Version.v26] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};

			validVersionDescriptions[HL7Version.v27] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};

			validVersionDescriptions[HL7Version.v28] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};

			validVersionDescriptions[HL7Version.v281] = new String[] {"Teaching",
				"Home",
				"Mobile Unit",
				"Phone"};
			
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
			
			// Returns no issues for any value, so the tables above do not restrict input.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
