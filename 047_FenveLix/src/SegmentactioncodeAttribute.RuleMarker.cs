/*
 * Rule attribute for segment action codes that marks the table kind HL7 for seven versions, v23
 * through v27 including v231, and stores codes and descriptions as parallel arrays. Index i of a
 * codes array matches index i of its descriptions array; for example, v26 index 3 pairs "X" with
 * "No Change". RunRule consults none of this and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SegmentactioncodeAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SegmentactioncodeAttribute()
		{		    
			tableVersionTypes[HL7Version.v23]    = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v231]   = HL7TableType.HL7;		    
		    tableVersionTypes[HL7Version.v24]    = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v25]    = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v251]   = HL7TableType.HL7;   
            tableVersionTypes[HL7Version.v26]    = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v27]    = HL7TableType.HL7;

		    
		    // v23 through v251 allow three codes, and v26 and v27 append "X" as a fourth, so
		    // indexes 0 to 2 mean the same in every version.
		    validVersionCodes[HL7Version.v23] = new string[]{"A","D","U"};
		    validVersionCodes[HL7Version.v231] = new string[]{"A","D","U"};
		    validVersionCodes[HL7Version.v24] = new string[]{"A","D","U"};
		    validVersionCodes[HL7Version.v25] = new string[]{"A","D","U"};
		    validVersionCodes[HL7Version.v251] = new string[]{"A","D","U"};
            validVersionCodes[HL7Version.v26] = new string[]{"A","D","U","X"};
            validVersionCodes[HL7Version.v27] = new string[]{"A","D","U","X"};
            // Each descriptions array must keep the length and order of its codes array; adding a
            // code without its description would shift every later pairing.
            validVersionDescriptions[HL7Version.v23] = new string[]{"Add/Insert","Delete","Update"};
            validVersionDescriptions[HL7Version.v231] = new string[]{"Add/Insert","Delete","Update"};
            validVersionDescriptions[HL7Version.v24] = new string[]{"Add/Insert","Delete","Update"};
            validVersionDescriptions[HL7Version.v25] = new string[]{"Add/Insert","Delete","Update"};
            validVersionDescriptions[HL7Version.v251] = new string[]{"Add/Insert","Delete","Update"};
            validVersionDescriptions[HL7Version.v26] = new string[]{"Add/Insert","Delete","Update","No Change"};
            validVersionDescriptions[HL7Version.v27] = new string[]{"Add/Insert","Delete","Update","No Change"};
		}
		
		
		/// <summary>
		/// Returns a new empty array, so even a code missing from the list produces no issue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
