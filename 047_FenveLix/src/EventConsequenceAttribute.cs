/*
 * Holds the nine event consequence codes for HL7 versions v23 to v281, each paired by index with a
 * description, all marked as HL7 tables. The constructor fills three version-keyed dictionaries.
 * The same nine codes appear in every version; only their order changes after v23. RunRule returns
 * no issues whatever it is given.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EventConsequenceAttribute : RuleAttribute
	{
		/// <summary>
		/// Positions differ by version, so a code's index is only meaningful within the arrays for
		/// that version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every version here maps to HL7; none maps to User.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EventConsequenceAttribute() : base()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// v23 lists the codes in alphabetical order, and the descriptions follow the same
			// order, so C at index 0 is "Congenital anomaly/birth defect".
			validVersionCodes[HL7Version.v23] = new string[] {"C", "D", "H", "I", "J", "L", "O", "P", "R"};
			// From v231 the order becomes D, L, H, P, C, I, J, R, O, and the descriptions are
			// rearranged to match. C moves to index 4 and still reads "Congenital anomaly/birth
			// defect", while index 0 now holds D, "Death". Reading a v23 index against the v231
			// arrays gives the wrong code.
			validVersionCodes[HL7Version.v231] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v24] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v25] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v251] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v26] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v27] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v28] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			validVersionCodes[HL7Version.v281] = new string[] {"D", "L", "H", "P", "C", "I", "J", "R", "O"};
			// Each v23 description lines up with the alphabetical code at its index; for example,
			// H at index 2 is "Caused hospitalized" and P at index 7 is "Prolonged
			// hospitalization".
			validVersionDescriptions[HL7Version.v23] = new string[] {"Congenital anomaly/birth defect", "Death", "Caused hospitalized", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Life threatening", "Other", "Prolonged hospitalization", "Required intervention to prevent permanent impairment/damage"};
			// The arrays from v231 to v281 hold identical text in identical order, so any of these
			// versions gives the same description for a given index. H is the only code that also
			// sits at the same index, 2, in v23.
			validVersionDescriptions[HL7Version.v231] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Death", "Life threatening", "Caused hospitalized", "Prolonged hospitalization", "Congenital anomaly/birth defect", "Incapacity which is significant, persistent or permanent", "Disability which is significant, persistent or permanent", "Required intervention to prevent permanent impairment/damage", "Other"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// A fresh empty array is returned each call, so no validation issue is ever produced.
			return new ValidationIssue[] {};
		}
	}
}
