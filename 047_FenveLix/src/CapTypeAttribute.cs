/*
 * Sets up table type, code and description entries for v24 through v281 in a rule attribute whose
 * RunRule returns no issues. All seven versions map to User. The code and description arrays each
 * hold one element per version, paired by index.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// A coded value specifying the way in which a service is paid for
	/// </summary>
	public class CapTypeAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public CapTypeAttribute() 
		{
			// No entry is made for v23 or v231, so a lookup keyed by either of those versions
			// finds nothing in these dictionaries.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v24] = new string[]{""};
			validVersionCodes[HL7Version.v25] = new string[]{""};
			// v251 and v26 hold three dots, while v27 holds one ellipsis character, which is a
			// different string under ordinal comparison.
			validVersionCodes[HL7Version.v251] = new string[]{"..."};
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			validVersionCodes[HL7Version.v27] = new string[]{"…"};
			validVersionCodes[HL7Version.v28] = new string[]{""};
			validVersionCodes[HL7Version.v281] = new string[]{""};
			validVersionDescriptions[HL7Version.v24] = new string[]{""};
			validVersionDescriptions[HL7Version.v25] = new string[]{""};
			validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[]{""};
			validVersionDescriptions[HL7Version.v281] = new string[]{""};
		}
		
		/// <summary>
		/// Returns an empty array for every input.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
