/*
 * Declares a rule attribute holding publicity codes F, N, O and U with their descriptions for HL7
 * versions v25 through v281, plus single-entry arrays for v23 and v24. Every version is typed as a
 * user table. Codes and descriptions match by index, so "O" at index 2 is "Other". The constructor
 * builds all tables per instance, and RunRule returns no issues without consulting them.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class PublicityCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Covers eight versions. v231 is not among the keys, so it has no entry in any of the
		/// three dictionaries.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PublicityCodeAttribute()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v23] = new string[]{""};
			validVersionCodes[HL7Version.v24] = new string[]{""};
			// From v25 on, each version gets its own four-element array in the same order, paired
			// by index with the description arrays below.
			validVersionCodes[HL7Version.v25] = new string[]{"F","N","O","U"};
			validVersionCodes[HL7Version.v251] = new string[]{"F","N","O","U"};
			validVersionCodes[HL7Version.v26] = new string[]{"F","N","O","U"};
			validVersionCodes[HL7Version.v27] = new string[]{"F","N","O","U"};
			validVersionCodes[HL7Version.v28] = new string[]{"F","N","O","U"};
			validVersionCodes[HL7Version.v281] = new string[]{"F","N","O","U"};
			
			validVersionDescriptions[HL7Version.v23] = new string[]{""};
			validVersionDescriptions[HL7Version.v24] = new string[]{""};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Family only","No Publicity","Other","Unknown"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Family only","No Publicity","Other","Unknown"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Family only","No Publicity","Other","Unknown"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Family only","No Publicity","Other","Unknown"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Family only","No Publicity","Other","Unknown"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Family only","No Publicity","Other","Unknown"};
		}

		/// <summary>
		/// Always returns a freshly allocated empty array, never null, for any arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
