/*
 * Declares a rule attribute whose constructor fills three private per-version tables: the table
 * kind, the allowed codes and their descriptions, for v23, v24, v25, v251, v26 and v27. RunRule
 * reads none of these tables and returns an empty issue array, so applying this attribute reports
 * nothing for any value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class InsuranceplanIDAttribute : RuleAttribute
	{
		/// <summary>
		/// Built per instance and written only in the constructor; v231 is not among the keys, so
		/// an indexer read for it throws KeyNotFoundException while TryGetValue returns false.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public InsuranceplanIDAttribute()
		{		    
			tableVersionTypes[HL7Version.v23]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v24]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v25]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v251]  = HL7TableType.User;   
		    tableVersionTypes[HL7Version.v26]   = HL7TableType.User;
		    tableVersionTypes[HL7Version.v27]   = HL7TableType.User;
        
		    // Every version gets a one-element array, and each descriptions entry sits at the same
		    // index as its code.
		    validVersionCodes[HL7Version.v23] = new string[]{""};
		    validVersionCodes[HL7Version.v24] = new string[]{""};
		    validVersionCodes[HL7Version.v25] = new string[]{""};
		    validVersionCodes[HL7Version.v251] = new string[]{"..."};
            validVersionCodes[HL7Version.v26] = new string[]{"..."};
            validVersionCodes[HL7Version.v27] = new string[]{"…"};
            validVersionDescriptions[HL7Version.v23] = new string[]{""};
            validVersionDescriptions[HL7Version.v24] = new string[]{""};
            validVersionDescriptions[HL7Version.v25] = new string[]{""};
            validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values defined"};
            validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values defined"};
            validVersionDescriptions[HL7Version.v27] = new string[]{"No suggested values defined"};
		}
		
		
		/// <summary>
		/// Allocates a new zero-length array on each call, whatever name, owningObject or value
		/// hold.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
