using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Visit ID Type' codes
	/// for the .NET VisitIDTypeAttribute object. The resulting Decisions
	/// rule has attribute name "VisitIDType" and takes a string value
	/// that corresponds to the code that the VisitIDType object stores.
	/// Each VisitIDType object can be stored as its code, or 
	/// one of the allowed alternate descriptions for the table value.
	/// </summary>
	public class VisitIDTypeAttribute : RuleAttribute
	{
		/// <summary>
		/// Only version 2.3 is keyed in all three maps. Looking up any other version throws
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Visit ID Type,
		/// enforcing the HL7 definitions of the visit id type.
		/// </summary>
		public VisitIDTypeAttribute()
		{
			// Make each version type a user defined table
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;			

			#region codes
			// A single entry that is one string, not an empty array, so the count is 1.
			validVersionCodes[HL7Version.v23] = new String[] {""};
			
			#endregion

			#region descriptions
			validVersionDescriptions[HL7Version.v23] = new String[] {""};
			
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
			
			// Returns no issues regardless of version, so the missing keys are never hit by this
			// method.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
