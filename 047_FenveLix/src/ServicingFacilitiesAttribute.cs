/*
 * Defines a rule attribute that keeps per-instance tables for eight HL7 versions, v23 through
 * v281, each marked as a User table type. Every version has a one-element code array and a
 * one-element description array. The constructor fills the tables in that order, and RunRule
 * reports nothing.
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
	public class ServicingFacilitiesAttribute : RuleAttribute
	{
		
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public ServicingFacilitiesAttribute()
		{
			// Every version here maps to HL7TableType.User, unlike the HL7-typed entries in
			// SequencingAttribute.
			tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
			// Each version's code array holds exactly one entry, so the description array for that
			// version must also keep exactly one entry for index pairing to hold.
			validVersionCodes.Add(HL7Version.v23 , new string[]{""});
			validVersionCodes.Add(HL7Version.v24 , new string[]{""});
			validVersionCodes.Add(HL7Version.v25 , new string[]{""});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"..."});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"..."});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"…"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{""});
			validVersionCodes.Add(HL7Version.v281 , new string[]{""});
			validVersionDescriptions.Add(HL7Version.v23, new string[]{""});
			validVersionDescriptions.Add(HL7Version.v24, new string[]{""});
			validVersionDescriptions.Add(HL7Version.v25, new string[]{""});
			// Only v251, v26 and v27 get this description; neighbouring versions hold different
			// single entries, so lookups must go by the exact version key.
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"no suggested values"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"no suggested values"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"no suggested values"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{""});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{""});
		}
		
		/// <summary>
		/// Returns an empty array for any input.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
