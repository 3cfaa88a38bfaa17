/*
 * Records the authorization-mode table for HL7 versions v25 through v281, every one typed HL7,
 * with the same ten two-letter codes and their descriptions for each version. The constructor
 * writes the table types first, then the codes, then the descriptions. RunRule reports no issues
 * for any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class AuthorizationModeAttribute : RuleAttribute
	{
		/// <summary>
		/// Each version's codes run alphabetically from EL to VO. The description at the same index
		/// gives the mode, so position, not the letters, links a code to its text.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public AuthorizationModeAttribute()
		{
			
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// Example: RE is at index 7, and index 7 of the descriptions is Reflexive (Automated
			// system). EM at index 1 pairs with E-mail rather than Electronic, which sits at index
			// 0 with EL.
			validVersionCodes[HL7Version.v25] = new string[] {@"EL", @"EM", @"FX", @"IP", @"MA", @"PA", @"PH", @"RE", @"VC", @"VO"};
			validVersionCodes[HL7Version.v251] = new string[] {@"EL", @"EM", @"FX", @"IP", @"MA", @"PA", @"PH", @"RE", @"VC", @"VO"};
			validVersionCodes[HL7Version.v26] = new string[] {@"EL", @"EM", @"FX", @"IP", @"MA", @"PA", @"PH", @"RE", @"VC", @"VO"};
			validVersionCodes[HL7Version.v27] = new string[] {@"EL", @"EM", @"FX", @"IP", @"MA", @"PA", @"PH", @"RE", @"VC", @"VO"};
			validVersionCodes[HL7Version.v28] = new string[] {@"EL", @"EM", @"FX", @"IP", @"MA", @"PA", @"PH", @"RE", @"VC", @"VO"};
			validVersionCodes[HL7Version.v281] = new string[] {@"EL", @"EM", @"FX", @"IP", @"MA", @"PA", @"PH", @"RE", @"VC", @"VO"};
			
			// Ten entries per version match the ten codes. Each version gets its own array, so a
			// change to one version's list does not carry over to the others.
			validVersionDescriptions[HL7Version.v25] = new string[] {@"Electronic", @"E-mail", @"Fax", @"In Person", @"Mail", @"Paper", @"Phone", @"Reflexive (Automated system)", @"Video-conference", @"Voice"};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"Electronic", @"E-mail", @"Fax", @"In Person", @"Mail", @"Paper", @"Phone", @"Reflexive (Automated system)", @"Video-conference", @"Voice"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"Electronic", @"E-mail", @"Fax", @"In Person", @"Mail", @"Paper", @"Phone", @"Reflexive (Automated system)", @"Video-conference", @"Voice"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"Electronic", @"E-mail", @"Fax", @"In Person", @"Mail", @"Paper", @"Phone", @"Reflexive (Automated system)", @"Video-conference", @"Voice"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@"Electronic", @"E-mail", @"Fax", @"In Person", @"Mail", @"Paper", @"Phone", @"Reflexive (Automated system)", @"Video-conference", @"Voice"};
			validVersionDescriptions[HL7Version.v281] = new string[] {@"Electronic", @"E-mail", @"Fax", @"In Person", @"Mail", @"Paper", @"Phone", @"Reflexive (Automated system)", @"Video-conference", @"Voice"};
		}
	
		/// <summary>
		/// Returns a new zero-length array every time.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
