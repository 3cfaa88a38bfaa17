/*
 * Fills User-type tables for nine versions, v23 through v281, with one-element code and
 * description arrays paired by index, inside a rule attribute whose RunRule reports no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Designates a census tract as to appropriate bureau of the U.S. Census. Census tracts do not cross county boundaries.
		/// If census tract code is used, PID-12 (county code) must also be used.
		/// 
		/// 
		/// Example:
		/// 
		/// <sequence>
		/// <item>1010^...^CST</item>
		/// <item>1002^...^CST</item>
		/// <item>1002.01^...^CST</item>
		/// <item>9801.99^...^CST</item>
		/// <item>0302^...^CST</item>
		/// <item>8527.88^...^CST</item>
		/// <item>7825^...^CST</item>
		/// </sequence>
	/// </summary>
	public class CensusTractAttribute : RuleAttribute
	{
		/// <summary>
		/// One code per version. Depending on the version, the value is an empty string, three dots
		/// or an ellipsis character.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every key, from v23 to v281, maps to User.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Assignments use the indexer, so the last write for a key wins and a duplicate key would
		/// not throw.
		/// </summary>
		public CensusTractAttribute() 
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// v23, v231, v24, v25, v28 and v281 store an empty string, giving an array of Length 1
			// rather than 0.
			validVersionCodes[HL7Version.v23] = new string[]{""};
			validVersionCodes[HL7Version.v231] = new string[]{""};
			validVersionCodes[HL7Version.v24] = new string[]{""};
			validVersionCodes[HL7Version.v25] = new string[]{""};
			validVersionCodes[HL7Version.v251] = new string[]{"..."};
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			// The v27 entry is the single ellipsis character, not the three dots stored for v251
			// and v26, so ordinal equality does not match them.
			validVersionCodes[HL7Version.v27] = new string[]{"…"};
			validVersionCodes[HL7Version.v28] = new string[]{""};
			validVersionCodes[HL7Version.v281] = new string[]{""};
			validVersionDescriptions[HL7Version.v23] = new string[]{""};
			validVersionDescriptions[HL7Version.v231] = new string[]{""};
			validVersionDescriptions[HL7Version.v24] = new string[]{""};
			validVersionDescriptions[HL7Version.v25] = new string[]{""};
			// Non-empty descriptions appear only for v251, v26 and v27, the same versions whose
			// code slot is non-empty.
			validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[]{""};
			validVersionDescriptions[HL7Version.v281] = new string[]{""};
		}
		
		/// <summary>
		/// Returns an empty array for any arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
