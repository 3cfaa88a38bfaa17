/*
 * Stores ethnic group codes and their index-matched descriptions per HL7 version, all as User
 * tables, in three dictionaries filled by the constructor; RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EthnicGroupAttribute : RuleAttribute
	{
		/// <summary>
		/// Index i of a version's code array is described by index i of that version's description
		/// array.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EthnicGroupAttribute() : base()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// v23 gets one-element arrays, unlike the three or four elements of later versions.
			validVersionCodes[HL7Version.v23] = new string[] {""};
			// v24, v25 and v26 start with a three-dot entry paired with "see chapter 3", so H, N
			// and U sit at indexes 1 to 3. In v251, v27, v28 and v281 the same codes sit at 0 to
			// 2. For example, "N" is index 2 in v24 but index 1 in v251, both described as "Not
			// Hispanic or Latino".
			validVersionCodes[HL7Version.v24] = new string[] {"...", "H", "N", "U"};
			validVersionCodes[HL7Version.v25] = new string[] {"...", "H", "N", "U"};
			validVersionCodes[HL7Version.v251] = new string[] {"H", "N", "U"};
			validVersionCodes[HL7Version.v26] = new string[] {"...", "H", "N", "U"};
			validVersionCodes[HL7Version.v27] = new string[] {"H", "N", "U"};
			validVersionCodes[HL7Version.v28] = new string[] {"H", "N", "U"};
			validVersionCodes[HL7Version.v281] = new string[] {"H", "N", "U"};
			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			validVersionDescriptions[HL7Version.v24] = new string[] {"see chapter 3", "Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"see chapter 3", "Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"see chapter 3", "Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Hispanic or Latino", "Not Hispanic or Latino", "Unknown"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns an empty array on every call.
			return new ValidationIssue[] {};
		}
	}
}
