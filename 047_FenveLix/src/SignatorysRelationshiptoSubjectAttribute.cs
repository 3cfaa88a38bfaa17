/*
 * Defines a rule attribute that, per instance, keeps for HL7 versions v25 to v281 a User table
 * type, seven string codes "1" to "7" and seven matching relationship descriptions. The three
 * dictionaries are filled in the constructor with the same six version keys. RunRule returns no
 * issues for any input.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;


using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data;

namespace FenveLix
{
	public class SignatorysRelationshiptoSubjectAttribute : RuleAttribute
	{
		
		/// <summary>
		/// Codes are stored as strings, and a code's position in the array is one less than its
		/// number.
		/// </summary>
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SignatorysRelationshiptoSubjectAttribute()
		{
			// Six versions are each added once to every table; a second Add for the same version
			// would throw ArgumentException.
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
			// Code k sits at index k minus 1: "4" is at index 3, and index 3 of the description
			// array is "Durable Power of Attorney in Healthcare Affairs".
			validVersionCodes.Add(HL7Version.v25 , new string[]{"1", "2", "3", "4", "5", "6", "7"});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"1", "2", "3", "4", "5", "6", "7"});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"1", "2", "3", "4", "5", "6", "7"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"1", "2", "3", "4", "5", "6", "7"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"1", "2", "3", "4", "5", "6", "7"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"1", "2", "3", "4", "5", "6", "7"});
			// Some descriptions contain parentheses and commas, but each is a single array
			// element, so the count stays at seven to match the codes.
			validVersionDescriptions.Add(HL7Version.v25, new string[]{"Self", "Parent", "Next of Kin", "Durable Power of Attorney in Healthcare Affairs", "Conservator", "Emergent Practitioner (practitioner judging case as emergency requiring care without a consent)", "Non-Emergent Practitioner (i.e. medical ethics committee)"});
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"Self", "Parent", "Next of Kin", "Durable Power of Attorney in Healthcare Affairs", "Conservator", "Emergent Practitioner (practitioner judging case as emergency requiring care without a consent)", "Non-Emergent Practitioner (i.e. medical ethics committee)"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Self", "Parent", "Next of Kin", "Durable Power of Attorney in Healthcare Affairs", "Conservator", "Emergent Practitioner (practitioner judging case as emergency requiring care without a consent)", "Non-Emergent Practitioner (i.e. medical ethics committee)"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Self", "Parent", "Next of Kin", "Durable Power of Attorney in Healthcare Affairs", "Conservator", "Emergent Practitioner (practitioner judging case as emergency requiring care without a consent)", "Non-Emergent Practitioner (i.e. medical ethics committee)"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Self", "Parent", "Next of Kin", "Durable Power of Attorney in Healthcare Affairs", "Conservator", "Emergent Practitioner (practitioner judging case as emergency requiring care without a consent)", "Non-Emergent Practitioner (i.e. medical ethics committee)"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Self", "Parent", "Next of Kin", "Durable Power of Attorney in Healthcare Affairs", "Conservator", "Emergent Practitioner (practitioner judging case as emergency requiring care without a consent)", "Non-Emergent Practitioner (i.e. medical ethics committee)"});
		}
		
		/// <summary>
		/// Returns an empty issue array regardless of name, owner or value.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
