/*
 * Builds a rule attribute whose instances each carry three lookup tables keyed by HL7 version: a
 * table type, the accepted codes and the matching descriptions. The tables cover v25, v251, v26,
 * v27, v28 and v281. The constructor fills the tables, and RunRule, the override called through
 * RuleAttribute, returns an empty issue array whatever it is given.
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
	public class SequenceResultsFlagAttribute : RuleAttribute
	{
		
		/// <summary>
		/// Codes and descriptions are parallel arrays: index i of one names index i of the other,
		/// so "C" at index 1 pairs with "Cyclical". Keep the same order and length in both when
		/// editing.
		/// </summary>
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SequenceResultsFlagAttribute()
		{
			// Dictionary.Add throws ArgumentException on a repeated key, so each version may be
			// added only once per table.
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
			validVersionCodes.Add(HL7Version.v25 , new string[]{"S", "C", "R"});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"S", "C", "R"});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"S", "C", "R"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"S", "C", "R"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"S", "C", "R"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"S", "C", "R"});
			validVersionDescriptions.Add(HL7Version.v25, new string[]{"Sequential", "Cyclical", "Reserved for future use"});
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"Sequential", "Cyclical", "Reserved for future use"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Sequential", "Cyclical", "Reserved for future use"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Sequential", "Cyclical", "Reserved for future use"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Sequential", "Cyclical", "Reserved for future use"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Sequential", "Cyclical", "Reserved for future use"});
		}
		
		/// <summary>
		/// Returns a fresh zero-length array on every call, so no issue is reported for any name,
		/// owner or value, null included.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
