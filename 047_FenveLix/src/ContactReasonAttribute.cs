/*
 * Builds per-instance lookup maps for eight HL7 versions, v23 through v281, and fills them all
 * once in the constructor. Each version gets a table type and parallel arrays of codes and
 * descriptions. RunRule, the override the validation base calls, answers any input with an empty
 * issue list.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ContactReasonAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Entry i of a version's descriptions belongs to entry i of its codes, so both arrays for
		/// one version keep the same length and order.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ContactReasonAttribute()
	    {
			// Indexer assignment adds or overwrites, so a repeated version line replaces the
			// earlier entry instead of throwing.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			 
			 validVersionCodes[HL7Version.v23] = new string[] {""};
			 validVersionCodes[HL7Version.v24] = new string[] {""};
			 validVersionCodes[HL7Version.v25] = new string[] {""};
			 // v251, v26 and v27 hold one code each, matched at index 0 by the description No
			 // suggested values defined.
			 validVersionCodes[HL7Version.v251] = new string[] {"..."};
			 validVersionCodes[HL7Version.v26] = new string[] {"..."};
			 validVersionCodes[HL7Version.v27] = new string[] {"…"};
			 validVersionCodes[HL7Version.v28] = new string[] {""};
			 validVersionCodes[HL7Version.v281] = new string[] {""};

			 
			 validVersionDescriptions[HL7Version.v23] = new string[] {""};
			 validVersionDescriptions[HL7Version.v24] = new string[] {""};
			 validVersionDescriptions[HL7Version.v25] = new string[] {""};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {""};
			 validVersionDescriptions[HL7Version.v281] = new string[] {""};
	    }

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
