/*
 * Declares a rule attribute holding seven clarification codes and their descriptions for HL7
 * versions v26, v27, v28 and v281, each marked as a user table. The code and description arrays
 * are parallel: index i of one explains index i of the other, so "OOP" at index 5 pairs with "Out
 * of Province Indicator". All tables are filled per instance in the constructor. RunRule returns
 * an empty issue list without using them.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProductServicesClarificationCodesAttribute : RuleAttribute
	{
		/// <summary>
		/// Each version's code array holds seven entries. Adding a code means adding its
		/// description at the same index in validVersionDescriptions, otherwise every later pairing
		/// shifts by one.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProductServicesClarificationCodesAttribute()
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v26] = new string[]{"DTCTR","SEQ","DGAPP","CLCTR","ENC","OOP","GFTH"};
			validVersionCodes[HL7Version.v27] = new string[]{"DTCTR","SEQ","DGAPP","CLCTR","ENC","OOP","GFTH"};
			validVersionCodes[HL7Version.v28] = new string[]{"DTCTR","SEQ","DGAPP","CLCTR","ENC","OOP","GFTH"};
			validVersionCodes[HL7Version.v281] = new string[]{"DTCTR","SEQ","DGAPP","CLCTR","ENC","OOP","GFTH"};
			
			validVersionDescriptions[HL7Version.v26] = new string[]{"Data Center Number","Sequence Number","Diagnostic Approval Number","Claim Center","Encounter Number","Out of Province Indicator","Good Faith Indicator"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Data Center Number","Sequence Number","Diagnostic Approval Number","Claim Center","Encounter Number","Out of Province Indicator","Good Faith Indicator"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Data Center Number","Sequence Number","Diagnostic Approval Number","Claim Center","Encounter Number","Out of Province Indicator","Good Faith Indicator"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Data Center Number","Sequence Number","Diagnostic Approval Number","Claim Center","Encounter Number","Out of Province Indicator","Good Faith Indicator"};
		}

		/// <summary>
		/// Gives a fresh zero-length array whatever name, owner or value is passed.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
