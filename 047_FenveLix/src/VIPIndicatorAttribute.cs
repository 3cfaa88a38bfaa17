using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'VIP Indicator' codes
	/// for the .NET VIPIndicatorAttribute object. The resulting Decisions
	/// rule has attribute name "VIPIndicator" and takes a string value
	/// that corresponds to the code that the VIPIndicator object stores.
	/// Each VIPIndicator object can be stored as its code, or 
	/// one of the allowed alternate descriptions for the table value.
	/// </summary>
	public class VIPIndicatorAttribute : RuleAttribute
	{
		/// <summary>
		/// Placeholder tables holding one entry per version, with the same layout as the other
		/// user-defined tables in this set.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Covers 2.3 and 2.4 through 2.8.1 with no 2.3.1 key, so a lookup for 2.3.1 in any of
        /// these maps throws.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the VIP Indicator,
		/// enforcing the HL7 definitions of the VIP indicator.
		/// </summary>
		public VIPIndicatorAttribute()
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
			// Every array has length 1. The entry for 2.5.1 and 2.6 is three ASCII dots, while 2.7
			// uses a single ellipsis character, so they are not equal strings.
			validVersionCodes[HL7Version.v23] = new String[] {""};
			validVersionCodes[HL7Version.v24] = new String[] {""};
			validVersionCodes[HL7Version.v25] = new String[] {""};
			validVersionCodes[HL7Version.v251] = new String[] {"..."};
			validVersionCodes[HL7Version.v26] = new String[] {"..."};
			validVersionCodes[HL7Version.v27] = new String[] {"…"};
			validVersionCodes[HL7Version.v28] = new String[] {""};
			validVersionCodes[HL7Version.v281] = new String[] {""};
			
			#endregion

			#region descriptions
			validVersionDescriptions[HL7Version.v23] = new String[] {""};
			validVersionDescriptions[HL7Version.v24] = new String[] {""};
			validVersionDescriptions[HL7Version.v25] = new String[] {""};
			// This text is a note carried as if it were a description. It pairs with the dots code
			// at index 0.
			validVersionDescriptions[HL7Version.v251] = new String[] {"no suggested values"};
			validVersionDescriptions[HL7Version.v26] = new String[] {"no suggested values"};
			validVersionDescriptions[HL7Version.v27] = new String[] {"no suggested values"};
			validVersionDescriptions[HL7Version.v28] = new String[] {""};
			validVersionDescriptions[HL7Version.v281] = new String[] {""};
			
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
			
			// Always returns no issues, whatever the value.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
