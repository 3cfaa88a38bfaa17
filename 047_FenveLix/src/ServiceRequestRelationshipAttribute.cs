/*
 * Defines a rule attribute holding, for HL7 versions v25 to v281, a table type plus five
 * relationship codes with their descriptions. The constructor fills the per-instance dictionaries,
 * and RunRule reports no issues.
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
	public class ServiceRequestRelationshipAttribute : RuleAttribute
	{
		
		/// <summary>
		/// Each version gets its own array instance even though the contents match, so changing one
		/// version's array does not alter the others.
		/// </summary>
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public ServiceRequestRelationshipAttribute()
		{
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
			// Codes are single letters and all five differ, so each code maps to one index: "T"
			// sits at index 2 and pairs with "Tapering".
			validVersionCodes.Add(HL7Version.v25 , new string[]{"N", "C", "T", "E", "S"});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"N", "C", "T", "E", "S"});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"N", "C", "T", "E", "S"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"N", "C", "T", "E", "S"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"N", "C", "T", "E", "S"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"N", "C", "T", "E", "S"});
			// Five descriptions per version, matching the five codes one to one; adding a code
			// means adding its description at the same position.
			validVersionDescriptions.Add(HL7Version.v25, new string[]{"Nurse prerogative", "Compound", "Tapering", "Exclusive", "Simultaneous"});
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"Nurse prerogative", "Compound", "Tapering", "Exclusive", "Simultaneous"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Nurse prerogative", "Compound", "Tapering", "Exclusive", "Simultaneous"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Nurse prerogative", "Compound", "Tapering", "Exclusive", "Simultaneous"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Nurse prerogative", "Compound", "Tapering", "Exclusive", "Simultaneous"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Nurse prerogative", "Compound", "Tapering", "Exclusive", "Simultaneous"});
		}
		
		/// <summary>
		/// Always returns an empty issue array, so no issue is reported whatever the value holds.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
