/*
 * Holds, for versions v24 through v281, a User table type and the same seven drug-use codes with
 * seven parallel descriptions; nothing is set for v23 or v231. RunRule returns an empty
 * ValidationIssue array for any input without reading the tables.
 */
using WelriFen;
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Local based attribute
	/// </summary>
	public class RecreationalDrugUseCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version, paired by index with validVersionDescriptions; all seven versions
		/// have identical content but use separate array instances.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Like the other two fields, this one is declared with no access modifier, so it is
		/// private by default.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RecreationalDrugUseCodeAttribute()
		{

			#region Table Versions
			// Only versions from v24 onward have entries, so lookups for earlier versions must
			// check ContainsKey or use TryGetValue.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			#endregion

			#region Codes
			// The codes are not alphabetical: T maps to Tobacco - smoked at index 3 and C to
			// Tobacco - chewed at index 4. A lookup must go by position; for example, C sits at
			// index 4, which gives the fifth description.
			validVersionCodes[HL7Version.v24] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			validVersionCodes[HL7Version.v25] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			validVersionCodes[HL7Version.v251] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			validVersionCodes[HL7Version.v26] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			validVersionCodes[HL7Version.v27] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			validVersionCodes[HL7Version.v28] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			validVersionCodes[HL7Version.v281] = new string[] { "A", "K", "M", "T", "C", "O", "U" };
			#endregion

			#region Descriptions
			validVersionDescriptions[HL7Version.v24] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Alcohol", "Kava", "Marijuana", "Tobacco - smoked", "Tobacco - chewed", "Other", "Unknown" };
			#endregion

		}

		/// <summary>
		/// Returns a new empty array on every call; neither the arguments nor the tables play any
		/// part.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
