/*
 * Defines a rule attribute that, per instance, keeps tables for nine HL7 versions (v23, v231 and
 * v24 through v281), all of HL7 table type. Each version has three source codes and three
 * descriptions. The code order changes after v23, so a lookup must go by version first and then by
 * index within that version's arrays. RunRule returns an empty issue array.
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
	public class SourceofCommentAttribute : RuleAttribute
	{
		
		/// <summary>
		/// Description arrays follow each version's own code order, not a shared order, so the same
		/// index can name a different code in different versions.
		/// </summary>
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SourceofCommentAttribute()
		{
			// v231 is keyed alongside v23, giving nine entries per dictionary.
			tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
			// In v23 the order is L, O, P, so index 1 is "O" and pairs with "Other system is
			// source of comment".
			validVersionCodes.Add(HL7Version.v23 , new string[]{"L", "O", "P"});
			// From v231 on the order is L, P, O: index 1 is now "P", paired with "Orderer (placer)
			// is source of comment", while "O" moves to index 2.
			validVersionCodes.Add(HL7Version.v231 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v24 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v25 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"L", "P", "O"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"L", "P", "O"});
			// Kept in v23 code order, so index 2, "P", reads "Orderer (placer) is source of
			// comment".
			validVersionDescriptions.Add(HL7Version.v23, new string[]{"Ancillary (filler) department is source of comment", "Other system is source of comment", "Orderer (placer) is source of comment"});
			// Reordered relative to v23 to match the reordered codes; editing either array alone
			// would mispair code and description.
			validVersionDescriptions.Add(HL7Version.v231, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v24, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v25, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Ancillary (filler) department is source of comment", "Orderer (placer) is source of comment", "Other system is source of comment"});
		}
		
		/// <summary>
		/// Returns a new empty array for any input.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
