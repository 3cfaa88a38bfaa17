/*
 * Defines the two-code continuation style table for each HL7 version from v24 to v281. The
 * constructor types every version HL7 and gives each the same codes and descriptions. RunRule
 * reports no issues for any input, returning an empty array.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ContinuationStyleCodeAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Parallel to validVersionCodes by index within each version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ContinuationStyleCodeAttribute()
	    {
			// v23 and v231 are not keys here, so the maps cover only the seven versions set below.
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			 
			 validVersionCodes[HL7Version.v24] = new string[] {"F", "I"};
			 validVersionCodes[HL7Version.v25] = new string[] {"F", "I"};
			 validVersionCodes[HL7Version.v251] = new string[] {"F", "I"};
			 validVersionCodes[HL7Version.v26] = new string[] {"F", "I"};
			 validVersionCodes[HL7Version.v27] = new string[] {"F", "I"};
			 validVersionCodes[HL7Version.v28] = new string[] {"F", "I"};
			 validVersionCodes[HL7Version.v281] = new string[] {"F", "I"};

			 
			 validVersionDescriptions[HL7Version.v24] = new string[] {"Fragmentation", "Interactive Continuation"};
			 validVersionDescriptions[HL7Version.v25] = new string[] {"Fragmentation", "Interactive Continuation"};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"Fragmentation", "Interactive Continuation"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"Fragmentation", "Interactive Continuation"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"Fragmentation", "Interactive Continuation"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {"Fragmentation", "Interactive Continuation"};
			 validVersionDescriptions[HL7Version.v281] = new string[] {"Fragmentation", "Interactive Continuation"};
	    }

		/// <summary>
		/// Returns a new empty array without looking at name, owningObject or value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
