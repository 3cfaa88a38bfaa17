/*
 * Keeps three protection codes, LI, UL and UP, with index-matched descriptions for HL7 versions
 * v26, v27, v28 and v281, each flagged as a user table. The constructor builds the tables once per
 * instance, and every version holds identical contents. RunRule hands back an empty issue array
 * and does not read them.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProtectionCodeAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProtectionCodeAttribute()
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// UL at index 1 pairs with the "Unlisted" description at index 1 below. Both arrays
			// must keep three entries in the same order.
			validVersionCodes[HL7Version.v26] = new string[]{"LI","UL","UP"};
			validVersionCodes[HL7Version.v27] = new string[]{"LI","UL","UP"};
			validVersionCodes[HL7Version.v28] = new string[]{"LI","UL","UP"};
			validVersionCodes[HL7Version.v281] = new string[]{"LI","UL","UP"};
			
			validVersionDescriptions[HL7Version.v26] = new string[]{"Listed","Unlisted (Should not appear in directories)","Unpublished"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Listed","Unlisted (Should not appear in directories)","Unpublished"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Listed","Unlisted (Should not appear in directories)","Unpublished"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Listed","Unlisted (Should not appear in directories)","Unpublished"};
		}

		/// <summary>
		/// No argument is read, so null inputs cause no exception.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
