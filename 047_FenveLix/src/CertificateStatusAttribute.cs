/*
 * Defines, for versions v25 through v281, User-type tables of five certificate status codes with
 * descriptions paired by index, inside a rule attribute whose RunRule reports nothing.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// A coded value that describes the current status of a Service certificate as represented by the authorized CA system.
	/// </summary>
	public class CertificateStatusAttribute : RuleAttribute
	{
		/// <summary>
		/// Five single-letter codes per version, in the same order for every version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// All six versions map to User; v23, v231 and v24 have no key.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Fields are initialized before this constructor body runs, so the indexer writes below
		/// need no null checks.
		/// </summary>
		public CertificateStatusAttribute() 
		{
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// The order is not alphabetical: "P" is at index 0 and "I" at index 4, and this order
			// fixes how codes pair with descriptions.
			validVersionCodes[HL7Version.v25] = new string[]{"P", "R", "V", "E", "I"};
			validVersionCodes[HL7Version.v251] = new string[]{"P", "R", "V", "E", "I"};
			validVersionCodes[HL7Version.v26] = new string[]{"P", "R", "V", "E", "I"};
			validVersionCodes[HL7Version.v27] = new string[]{"P", "R", "V", "E", "I"};
			validVersionCodes[HL7Version.v28] = new string[]{"P", "R", "V", "E", "I"};
			validVersionCodes[HL7Version.v281] = new string[]{"P", "R", "V", "E", "I"};
			// Worked pairing: "V" at index 2 maps to "Active/Valid", and "E" at index 3 maps to
			// "Expired".
			validVersionDescriptions[HL7Version.v25] = new string[]{"Provisional", "Revoked", "Active/Valid", "Expired", "Inactive"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Provisional", "Revoked", "Active/Valid", "Expired", "Inactive"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Provisional", "Revoked", "Active/Valid", "Expired", "Inactive"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Provisional", "Revoked", "Active/Valid", "Expired", "Inactive"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Provisional", "Revoked", "Active/Valid", "Expired", "Inactive"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Provisional", "Revoked", "Active/Valid", "Expired", "Inactive"};
		}
		
		/// <summary>
		/// Always returns an empty ValidationIssue array, ignoring all three parameters.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
