/*
 * Defines a rule attribute whose constructor fills per-instance tables for eight HL7 versions, v23
 * through v281. Each version gets a User table type, a one-element code array and a one-element
 * description array. RunRule returns an empty issue array.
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
	public class SingleUseDeviceAttribute : RuleAttribute
	{
		
		/// <summary>
		/// Code and description arrays stay the same length per version, one element each here, so
		/// index 0 of one matches index 0 of the other.
		/// </summary>
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SingleUseDeviceAttribute()
		{
			// v23 is keyed here but v231 is not, so a lookup by v231 finds no entry in any table.
			tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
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
			// Only v251, v26 and v27 get this description; the versions before and after hold
			// different single entries.
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"No suggested values defined"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"No suggested values defined"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"No suggested values defined"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{""});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{""});
		}
		
		/// <summary>
		/// Returns a new empty array for every input.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
