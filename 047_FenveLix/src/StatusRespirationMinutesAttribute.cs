/*
 * Rule attribute that stores codes "0", "1" and "2" with matching descriptions for v26 and v27,
 * both marked User. RunRule ignores these tables and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class StatusRespirationMinutesAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public StatusRespirationMinutesAttribute()
		{		    
			tableVersionTypes[HL7Version.v26]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v27]   = HL7TableType.User;
        
            // Index 0, code "0", pairs with "Respiration minutes not used for grouping"; index 2,
            // code "2", pairs with the OPS description.
            validVersionCodes[HL7Version.v26] = new string[]{"0","1","2"};
            validVersionCodes[HL7Version.v27] = new string[]{"0","1","2"};
            validVersionDescriptions[HL7Version.v26] = new string[]{"Respiration minutes not used for grouping","Listed respiration minutes used for grouping","OPS code value used for grouping"};
            validVersionDescriptions[HL7Version.v27] = new string[]{"Respiration minutes not used for grouping","Listed respiration minutes used for grouping","OPS code value used for grouping"};
		}
		
		
		/// <summary>
		/// Allocates and returns a zero-length array on every call.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
