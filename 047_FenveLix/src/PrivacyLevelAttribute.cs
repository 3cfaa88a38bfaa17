/*
 * Holds, per HL7Version from v23 to v281, six room-type privacy codes, their descriptions and a
 * table type, all set in the constructor. Within a version the code and description arrays pair by
 * index. v23 orders P and J differently from later versions and words the descriptions in
 * different case. RunRule returns an empty issue array on every call.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	public class PrivacyLevelAttribute: RuleAttribute
	{
		  /// <summary>
		  /// The same six letters F,J,P,Q,S,W appear in every version; only the positions of J and
		  /// P change.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  /// <summary>
		  /// All nine versions map to User rather than HL7.
		  /// </summary>
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PrivacyLevelAttribute()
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
			validVersionCodes[HL7Version.v23] = new string[] { "F","J","P","Q","S","W" };
			// v231 swaps J and P, so P moves to index 1 and J to index 2.
			validVersionCodes[HL7Version.v231] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v24] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v25] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v251] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v26] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v27] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v28] = new string[] { "F","P","J","Q","S","W" };
			validVersionCodes[HL7Version.v281] = new string[] { "F","P","J","Q","S","W" };
			// v23 pairs J at index 1 with "Private Room - Medically Justified" and P at index 2
			// with "Private Room".
			validVersionDescriptions[HL7Version.v23] = new string[] { "Isolation","Private Room - Medically Justified","Private Room","Private Room - Due To Overflow","Semi-Private Room","Ward" };
			// From v231 on, P at index 1 pairs with "Private room" and J at index 2 with "Private
			// room - medically justified", so each letter keeps its meaning. The lower-case
			// wording means an ordinal text compare against v23 descriptions fails.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Isolation","Private room","Private room - medically justified","Private room - due to overflow","Semi-private room","Ward" };

		}
		/// <summary>
		/// Returns a new empty array for any input.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] {};
		}

	}
}
