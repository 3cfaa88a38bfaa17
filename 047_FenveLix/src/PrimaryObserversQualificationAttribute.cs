/*
 * Holds, per HL7Version from v23 to v281, the codes for a primary observer's qualification, their
 * descriptions and a table type, all set in the constructor. Within a version the code and
 * description arrays pair by index, so the two orders must change together. v23 lists the seven
 * codes alphabetically, while v231 and later use a different order. In every version the
 * descriptions follow that version's code order. RunRule returns an empty issue array on every
 * call.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	/// <summary>
	/// Each instance builds eighteen arrays and three dictionaries of nine keys in its constructor.
	/// </summary>
	public class PrimaryObserversQualificationAttribute: RuleAttribute
	{
		  /// <summary>
		  /// Holds seven single-letter codes per version. The set of letters is the same in every
		  /// version; only the order differs.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  /// <summary>
		  /// All nine versions map to HL7.
		  /// </summary>
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PrimaryObserversQualificationAttribute()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v23] = new string[] { "C","H","L","M","O","P","R" };
			// Reordered from v23: H moves from index 1 to index 3. It still pairs with "Other
			// health professional" because the descriptions were reordered the same way.
			validVersionCodes[HL7Version.v231] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v24] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v25] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v251] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v26] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v27] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v28] = new string[] { "P","R","M","H","C","L","O" };
			validVersionCodes[HL7Version.v281] = new string[] { "P","R","M","H","C","L","O" };
			// Index i here describes v23 code i. For example, index 0 "Health care
			// consumer/patient" is C and index 6 "Pharmacist" is R.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Health care consumer/patient","Other health professional","Lawyer/attorney","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other non-health professional","Physician (osteopath, homeopath)","Pharmacist" };
			// Matches the v231 order P,R,M,H,C,L,O. Index 0 "Physician (osteopath, homeopath)" is
			// P and index 4 "Health care consumer/patient" is C.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Physician (osteopath, homeopath)","Pharmacist","Mid-level professional (nurse, nurse practitioner, physician's assistant)","Other health professional","Health care consumer/patient","Lawyer/attorney","Other non-health professional" };

		}
		/// <summary>
		/// Returns a new empty array for any arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] {};
		}

	}
}
