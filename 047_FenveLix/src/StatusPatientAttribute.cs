/*
 * Rule attribute that holds three codes and their descriptions for v26 and v27 only, with both
 * versions marked User. The arrays pair by position, and RunRule returns an empty issue array
 * without reading them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class StatusPatientAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public StatusPatientAttribute()
		{		    
			tableVersionTypes[HL7Version.v26]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v27]   = HL7TableType.User;
        
            // Code "2" sits at index 1, so it pairs with "Short length of stay" at index 1 below.
            validVersionCodes[HL7Version.v26] = new string[]{"1","2","3"};
            validVersionCodes[HL7Version.v27] = new string[]{"1","2","3"};
            validVersionDescriptions[HL7Version.v26] = new string[]{"Normal length of stay","Short length of stay","Long length of stay"};
            validVersionDescriptions[HL7Version.v27] = new string[]{"Normal length of stay","Short length of stay","Long length of stay"};
		}
		
		
		/// <summary>
		/// Returns an empty array for any arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
