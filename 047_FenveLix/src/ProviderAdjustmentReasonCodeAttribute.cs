/*
 * Declares a rule attribute holding five provider adjustment reason codes, such as PST and DISP,
 * with their descriptions for HL7 versions v26, v27, v28 and v281. The constructor fills these
 * tables per instance, and every version is of user table type. Codes and descriptions correspond
 * by position, so DISP at index 3 is "Dispensing Fee". RunRule returns an empty array and leaves
 * the tables unread.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProviderAdjustmentReasonCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Every version here receives its own copy of the same five codes, so an edit meant for
		/// all versions has to be repeated on each line.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProviderAdjustmentReasonCodeAttribute()
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v26] = new string[]{"PST","GST","HST","DISP","MKUP"};
			validVersionCodes[HL7Version.v27] = new string[]{"PST","GST","HST","DISP","MKUP"};
			validVersionCodes[HL7Version.v28] = new string[]{"PST","GST","HST","DISP","MKUP"};
			validVersionCodes[HL7Version.v281] = new string[]{"PST","GST","HST","DISP","MKUP"};
			
			validVersionDescriptions[HL7Version.v26] = new string[]{"Provincial Sales Tax","Goods and Services Tax","Harmonized Sales Tax","Dispensing Fee","Mark up Fee"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Provincial Sales Tax","Goods and Services Tax","Harmonized Sales Tax","Dispensing Fee","Mark up Fee"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Provincial Sales Tax","Goods and Services Tax","Harmonized Sales Tax","Dispensing Fee","Mark up Fee"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Provincial Sales Tax","Goods and Services Tax","Harmonized Sales Tax","Dispensing Fee","Mark up Fee"};
		}

		/// <summary>
		/// Returns a new zero-length array on each call, so callers can iterate the result without
		/// a null check.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
