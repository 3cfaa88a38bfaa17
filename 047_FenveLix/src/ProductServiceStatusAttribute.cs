/*
 * Maps HL7 versions v26, v27, v28 and v281 to a user table type and to the same three codes with
 * index-aligned descriptions, so "D" at index 1 reads as "Denied". Each version gets its own array
 * instance. RunRule does not consult these tables and returns no issues.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProductServiceStatusAttribute : RuleAttribute
	{
		/// <summary>
		/// Field initializers run before the constructor body, which lets the constructor write
		/// into these dictionaries without creating them first.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProductServiceStatusAttribute()
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v26] = new string[]{"P","D","R"};
			validVersionCodes[HL7Version.v27] = new string[]{"P","D","R"};
			validVersionCodes[HL7Version.v28] = new string[]{"P","D","R"};
			validVersionCodes[HL7Version.v281] = new string[]{"P","D","R"};
			
			validVersionDescriptions[HL7Version.v26] = new string[]{"Processed","Denied","Rejected"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Processed","Denied","Rejected"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Processed","Denied","Rejected"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Processed","Denied","Rejected"};
		}

		/// <summary>
		/// Always returns an empty, non-null result, and the arguments are not read.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
