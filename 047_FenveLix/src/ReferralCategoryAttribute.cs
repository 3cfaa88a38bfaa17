/*
 * Builds per-instance tables for a referral category code across v23 through v281, all typed as
 * User tables, with each version mapping four codes to four descriptions by index. v23 orders the
 * codes alphabetically, while v231 onward order them I, O, A, E, so the same code sits at a
 * different index depending on version. RunRule returns an empty ValidationIssue array and does
 * not consult the tables.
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
	public class ReferralCategoryAttribute : RuleAttribute
	{
		/// <summary>
		/// Accepted codes per version; position i here is described by position i of
		/// validVersionDescriptions under the same key.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralCategoryAttribute()
		{

			#region Table Versions
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			#endregion

			#region Codes
			validVersionCodes[HL7Version.v23] = new string[] { "A", "E", "I", "O"};
			validVersionCodes[HL7Version.v231] = new string[] { "I", "O", "A", "E"};
			validVersionCodes[HL7Version.v24] = new string[] { "I", "O", "A", "E" };
			validVersionCodes[HL7Version.v25] = new string[] { "I", "O", "A", "E" };
			validVersionCodes[HL7Version.v251] = new string[] { "I", "O", "A", "E" };
			validVersionCodes[HL7Version.v26] = new string[] { "I", "O", "A", "E" };
			validVersionCodes[HL7Version.v27] = new string[] { "I", "O", "A", "E" };
			validVersionCodes[HL7Version.v28] = new string[] { "I", "O", "A", "E" };
			validVersionCodes[HL7Version.v281] = new string[] { "I", "O", "A", "E" };
			#endregion

			#region Descriptions
			// The order here must follow the code arrays above; sorting either array on its own
			// would attach the wrong descriptions.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Ambulatory", "Emergency", "Inpatient", "Outpatient" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Inpatient", "Outpatient", "Ambulatory", "Emergency" };
			#endregion

		}

		/// <summary>
		/// Returns a fresh empty array for any name, owning object or value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
