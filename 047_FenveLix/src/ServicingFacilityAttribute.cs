/*
 * Declares a rule attribute that stores a User table kind and one-element code and description
 * arrays for v23, v24, v25, v251, v26 and v27. RunRule returns an empty issue array and does not
 * look at the tables, the field name, the owning object or the value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class ServicingFacilityAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All six versions map to User; v231 has no key here, so lookups for it need TryGetValue
        /// or ContainsKey to avoid an exception.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ServicingFacilityAttribute()
		{		    
			tableVersionTypes[HL7Version.v23]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v24]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v25]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v251]  = HL7TableType.User;   
		    tableVersionTypes[HL7Version.v26]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v27]   = HL7TableType.User;
        
		    // The codes and descriptions dictionaries share the same six keys, and each value is a
		    // one-element array.
		    validVersionCodes[HL7Version.v23] = new string[]{""};
		    validVersionCodes[HL7Version.v24] = new string[]{""};
		    validVersionCodes[HL7Version.v25] = new string[]{""};
		    validVersionCodes[HL7Version.v251] = new string[]{"..."};
            validVersionCodes[HL7Version.v26] = new string[]{"..."};
            validVersionCodes[HL7Version.v27] = new string[]{"…"};
            validVersionDescriptions[HL7Version.v23] = new string[]{""};
            validVersionDescriptions[HL7Version.v24] = new string[]{""};
            validVersionDescriptions[HL7Version.v25] = new string[]{""};
            validVersionDescriptions[HL7Version.v251] = new string[]{"no suggested values"};
            validVersionDescriptions[HL7Version.v26] = new string[]{"no suggested values"};
            validVersionDescriptions[HL7Version.v27] = new string[]{"no suggested values"};
		}
		
		
		/// <summary>
		/// Always yields zero issues, for null values as well as any other input.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
