/*
 * Declares a rule attribute that stores three things for each HL7 version: a table type, a list of
 * codes and a parallel list of descriptions. The constructor fills all three once per instance.
 * The three dictionaries share the same five version keys. Within a version, the code and
 * description arrays line up by index, so code "3" in v231 pairs with "Partial approval". RunRule
 * returns an empty issue array without reading its arguments or these tables.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class PSROURApprovalIndicatorAttribute : RuleAttribute
	{
		/// <summary>
		/// Keyed by HL7 version. Each version's array is a separate instance, so editing one
		/// version's array leaves the others unchanged.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PSROURApprovalIndicatorAttribute()
		{
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v231] = new string[]{"1","2","3","4","5"};
			validVersionCodes[HL7Version.v24] = new string[]{"1","2","3","4","5"};
			validVersionCodes[HL7Version.v25] = new string[]{""};
			validVersionCodes[HL7Version.v251] = new string[]{"..."};
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			
			validVersionDescriptions[HL7Version.v231] = new string[]{"Approved by the PSRO/UR as billed","Automatic approval as billed based on focused review","Partial approval","Admission denied","Postpayment review applicable"};
			validVersionDescriptions[HL7Version.v24] = new string[]{"Approved by the PSRO/UR as billed","Automatic approval as billed based on focused review","Partial approval","Admission denied","Postpayment review applicable"};
			validVersionDescriptions[HL7Version.v25] = new string[]{""};
			validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values"};
		}

		/// <summary>
		/// Allocates a fresh zero-length array on each call, so callers never get null and see no
		/// issues. Null arguments are harmless because none of them is dereferenced.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
