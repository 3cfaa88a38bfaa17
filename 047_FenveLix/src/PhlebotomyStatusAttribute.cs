/*
 * Holds three phlebotomy status codes, their descriptions and the HL7 table type for v28 and v281.
 * RunRule returns no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PhlebotomyStatusAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PhlebotomyStatusAttribute()
		{
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// Parallel to the descriptions: "SUC" with "Successful", "NDR" with "Not Drawn", and
			// "UL5" with the third entry.
			validVersionCodes[HL7Version.v28] = new string[] { "SUC","NDR","UL5" };
			validVersionCodes[HL7Version.v281] = new string[] { "SUC","NDR","UL5" };
			
			validVersionDescriptions[HL7Version.v28] = new string[] { "Successful","Not Drawn","Unsuccessful Less than 50 ml drawn" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Successful","Not Drawn","Unsuccessful Less than 50 ml drawn" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns an empty array for any input.
			return new ValidationIssue[0];
		}
	}
}
