/*
 * Builds per-version lookup tables for referral type codes. The constructor fills three private
 * dictionaries keyed by HL7Version, giving each version a table type, a code array and a
 * description array whose entries pair by index. RunRule, the override of the base rule method,
 * reports no issues for any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class ReferralTypeAttribute : RuleAttribute  /// Referral Type
	{
		/// <summary>
		/// The code at index i belongs with the description at index i of validVersionDescriptions
		/// for the same version, so both arrays must keep the same length and order when either is
		/// edited.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every one of the nine versions here, v23 through v281, maps to HL7TableType.User.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReferralTypeAttribute()
		{		
			// Indexer assignment adds the key or overwrites an existing one, so repeating a
			// version would silently replace its earlier entry rather than throw.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// v23 lists its codes in upper case and alphabetical order, while v231 onward use
			// mixed case in another order; a case-sensitive match treats "HOM" and "Hom" as
			// different codes.
			validVersionCodes[HL7Version.v23] = new string[] { "HOM", "LAB", "MED", "PSY", "RAD", "SKN" };
			validVersionCodes[HL7Version.v231] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v24] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v25] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v251] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v26] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v27] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v28] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };
			validVersionCodes[HL7Version.v281] = new string[] { "Lab", "Rad", "Med", "Skn", "Psy", "Hom" };

			// Pairing example: index 0 gives "HOM" with "Home Care" for v23, but "Lab" with
			// "Laboratory" for v231, because each version's two arrays are ordered together.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Home Care", "Laboratory", "Medical", "Psychiatric", "Radiology", "Skilled Nursing" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Laboratory", "Radiology", "Medical", "Skilled Nursing", "Psychiatric", "Home Care" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Ignores name, owningObject and value, and returns a fresh zero-length array rather than
		/// null, so a caller can enumerate the result without a null check.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
