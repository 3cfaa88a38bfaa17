/*
 * Keeps the arm-stick table for HL7 versions v28 and v281 only, typed HL7 rather than User, with
 * codes L, R and B and their descriptions; RunRule reports nothing.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ArmStickAttribute : RuleAttribute
	{
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public ArmStickAttribute()
		{
			
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// B at index 2 pairs with Both Arms at index 2 of the descriptions below.
			validVersionCodes[HL7Version.v28] = new string[] {@"L", @"R", @"B"};
			validVersionCodes[HL7Version.v281] = new string[] {@"L", @"R", @"B"};
			
			validVersionDescriptions[HL7Version.v28] = new string[] {@"Left Arm", @"Right Arm", @"Both Arms"};
			validVersionDescriptions[HL7Version.v281] = new string[] {@"Left Arm", @"Right Arm", @"Both Arms"};
		}
	
		/// <summary>
		/// Returns an empty array for any arguments.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
