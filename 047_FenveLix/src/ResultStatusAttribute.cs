/*
 * Defines result status codes for each HL7Version from v23 to v281, each with a description at the
 * same index and an HL7 table type, as a TorveNor.RuleAttribute subclass. The constructor fills
 * the three dictionaries on every instance, and RunRule returns no issues regardless of its
 * arguments. All versions carry the same eleven codes, but v23 sorts them alphabetically while
 * v231 and later use another order, so positions are only meaningful within one version.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ResultStatusAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Maps each version to its eleven allowed codes; the nine keys match those of the other
        /// two dictionaries.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Parallel to validVersionCodes: the description at index i explains the code at index i
        /// of the same version, so reordering one array without the other would attach descriptions
        /// to the wrong codes.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every version here maps to HL7TableType.HL7. Because these are instance fields with
		/// initializers, the dictionaries are created before the constructor body runs.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		/// <summary>
		/// Uses indexer assignment throughout, which adds each key the first time and would
		/// silently replace the arrays if a version were assigned again.
		/// </summary>
		public ResultStatusAttribute()
        {
			// The nine versions listed here are the same nine that receive code arrays below. A
			// version added to one block but not the other would make an indexer read fail with
			// KeyNotFoundException in the dictionary that lacks it.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// The v23 order is alphabetical: "A" at index 0 pairs with "Some, but not all, results
			// available", and "F" at index 2 pairs with the final results description.
			validVersionCodes[HL7Version.v23] = new string[] {"A","C","F","I","O","P","R","S","X","Y","Z"};
			validVersionDescriptions[HL7Version.v23] = new string[] {"Some, but not all, results available","Correction to results","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; specimen received, procedure incomplete","Order received; specimen not yet received","Preliminary: A verified early result is available, final results not yet obtained","Results stored; not yet verified","No results available; procedure scheduled, but not done","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			// From v231 the order changes: "O" is at index 0 and "F" moves to index 7, still
			// matching the final results text at index 7 of this version's description array. "X",
			// "Y" and "Z" keep indexes 8, 9 and 10 in both orders.
			validVersionCodes[HL7Version.v231] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			// v24 through v281 repeat the v231 arrays exactly, but each is created by its own
			// array expression, so changing one version's array leaves the others untouched.
			validVersionCodes[HL7Version.v24] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			validVersionCodes[HL7Version.v25] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			validVersionCodes[HL7Version.v251] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			validVersionCodes[HL7Version.v26] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			validVersionCodes[HL7Version.v27] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			validVersionCodes[HL7Version.v28] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
			validVersionCodes[HL7Version.v281] = new string[] {"O","I","S","A","P","C","R","F","X","Y","Z"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Order received; specimen not yet received","No results available; specimen received, procedure incomplete","No results available; procedure scheduled, but not done","Some, but not all, results available","Preliminary: A verified early result is available, final results not yet obtained","Correction to results","Results stored; not yet verified","Final results; results stored and verified.  Can only be changed with a corrected result.","No results available; Order canceled.","No order on record for this test.  (Used only on queries)","No record of this patient. (Used only on queries)"};
		}
		/// <summary>
		/// Returns a new, empty ValidationIssue array on every call. name, owningObject and value
		/// are not read, so null or unlisted codes yield no issues.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
