/*
 * Defines a rule attribute whose constructor maps HL7 versions v26, v27, v28 and v281 to a User
 * table type. Each version also gets two codes, "L" and "R", with the descriptions "Left" and
 * "Right" at the same positions. RunRule returns an empty issue array.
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
	public class SideofbodyAttribute : RuleAttribute
	{
		
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SideofbodyAttribute()
		{
			// Four versions go into each of the three dictionaries; a version before v26 has no
			// entry.
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
			validVersionCodes.Add(HL7Version.v26 , new string[]{"L", "R"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"L", "R"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"L", "R"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"L", "R"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Left", "Right"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Left", "Right"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Left", "Right"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Left", "Right"});
		}
		
		/// <summary>
		/// Returns a new, zero-length array on every call.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
