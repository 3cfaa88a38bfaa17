using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Veteran's Military Status' codes
	/// for the .NET VeteransMilitaryStatusAttribute object. The resulting Decisions
	/// rule has attribute name "VeteransMilitaryStatus" and takes a string value
	/// that corresponds to the code that the VeteransMilitaryStatus object stores.
	/// Each VeteransMilitaryStatus object can be stored as its code, or 
	/// one of the allowed alternate descriptions for the table value.
	/// </summary>
	public class VeteransMilitaryStatusAttribute : RuleAttribute
	{
		/// <summary>
		/// Placeholder tables, one single-entry array per version, keyed by the same versions as
		/// the type map.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Keys cover 2.3 and 2.4 through 2.8.1. There is no entry for 2.3.1, so indexing any of
        /// these maps with that version throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Veteran's Military Status,
		/// enforcing the HL7 definitions of the veteran's military status.
		/// </summary>
		public VeteransMilitaryStatusAttribute()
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
			// Each version holds one string rather than an empty array, so the length is always 1.
			// Versions 2.5.1 and 2.6 hold three ASCII dots, while 2.7 holds a single ellipsis
			// character, so the two do not compare equal.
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
			// From 2.5.1 through 2.7 the description is the phrase "no suggested values" instead
			// of an allowed value. The other versions hold an empty string.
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
			
			// Returns no issues for any input, so the placeholder arrays never reject a value.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
