/*
 * Rule attribute that records a User table kind and one-element code and description arrays for
 * v24, v25 and v251 only; RunRule returns no issues for any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class ProcedurecodemodifierAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProcedurecodemodifierAttribute()
		{		    
			tableVersionTypes[HL7Version.v24]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v25]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v251]  = HL7TableType.User;   
        
		    // Indexer assignment overwrites instead of throwing, so assigning a version twice
		    // keeps the later array.
		    validVersionCodes[HL7Version.v24] = new string[]{""};
		    validVersionCodes[HL7Version.v25] = new string[]{""};
		    validVersionCodes[HL7Version.v251] = new string[]{"..."};
            validVersionDescriptions[HL7Version.v24] = new string[]{""};
            validVersionDescriptions[HL7Version.v25] = new string[]{""};
            validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values"};
		}
		
		
		/// <summary>
		/// Ignores all three arguments and the tables above, and returns an empty array.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
