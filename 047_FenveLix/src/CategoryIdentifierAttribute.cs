using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Identifier that is used to associate selected schedules based on some criteria.
		/// 
		/// Systems that do use Category do not all assign a pre-determined set of categories, rather 
		/// the originating application is trusted to send a category value that is recognized by the 
		/// receiving system. This implies that a priori arrangements should be made between the systems for the 
		/// set of names that are to be used (however, it is recognised that some systems only have a single name for
		/// this category).
		/// 
		/// 
		/// Example:
		/// 
		/// <sequence>
		/// <item>RECALL^Recall Patient^150</item>
		/// <item>NEW 10^New Patient, 10 Minutes</item>
		/// <item>NEW 15^New Patient, 15 Minutes</item>
		/// <item>NEW 30^New Patient, 30 Minutes</item>
		/// <item>NEW 45^New Patient, 45 Minutes</item>
		/// <item>NEW 60^New Patient, 60 Minutes; 70^Open Endoscopy, 70 Minutes</item>
		/// </sequence>
	/// </summary>
	public class CategoryIdentifierAttribute : RuleAttribute
	{
		/// <summary>
		/// The description at index i belongs to the code at index i. The example category names in
		/// the summary are not entries here, since each version holds a single entry.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public CategoryIdentifierAttribute() 
		{
			// Entries start at v24, so v23 and v231 have no key in any of the three maps.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v24] = new string[]{""};
			validVersionCodes[HL7Version.v25] = new string[]{""};
			validVersionCodes[HL7Version.v251] = new string[]{"..."};
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			// A single ellipsis character, not the three periods of v251 and v26; ordinal
			// comparison treats them as different strings.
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
		/// Returns an empty array for any input, null included, so any category name passes. This
		/// matches the summary, where the values are agreed between the sending and receiving
		/// systems.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
