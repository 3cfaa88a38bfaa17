/*
 * Supplies code tables for a route-of-administration validation attribute across HL7 v23 through
 * v281. For each version the constructor builds a code array, a description array of equal length
 * and a table type. v23 has 37 codes, while v231 onward share a larger 47-code list in a different
 * order. The table type is HL7 for v23 through v25 and User from v251 on, so it cannot be inferred
 * from the code list, which is the same for v231 through v281. The rule check returns an empty
 * issue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
	/// <summary>
	/// All state lives in three instance dictionaries filled by the constructor. Nothing is static,
	/// so each applied attribute holds its own copies.
	/// </summary>
	public class RouteofAdministrationAttribute : RuleAttribute
	{
		/// <summary>
		/// Maps each version to its codes. v231 to v281 each receive a separately allocated array
		/// with identical contents.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Maps each version to its descriptions. For each key the array length must equal that of
		/// the codes array: 37 for v23 and 47 for later versions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Maps each version to its table type. The value changes from HL7 to User between v25 and
		/// v251.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Versions are filled oldest first. The order does not affect lookups, since each version
		/// is a distinct dictionary key written once.
		/// </summary>
		public RouteofAdministrationAttribute()
		{
			//Default values for version v23
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			// The v23 list is in alphabetical order of code, so "IMR" falls at index 13, between
			// "IH" and "MM".
			validVersionCodes[HL7Version.v23] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IA", "IB", "IC", "ICV", "ID", "IH", "IMR", "MM", "NG", "NP", "NS", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SC", "SD", "SL", "TD", "TL", "TP", "TRA", "UR", "VG", "VM", "WND"  };
			// These pair with the codes above by position. For example, index 16 "NP" pairs with
			// the Nasal Prongs entry and index 17 "NS" with "Nasal". The v23 descriptions carry
			// parenthetical notes where later versions use a trailing asterisk.
			validVersionDescriptions[HL7Version.v23] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube (Used primarily for respiratory therapy and anesthesia delivery)", 
"Gastronomy Tube", 
"GU Irrigant", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Immerse (Soak) Body Part", 
"Mucous Membrane", 
"Nasogastric", 
"Nasal Prongs (Used primarily for respiratory therapy and anesthesia delivery)", 
"Nasal", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask (Used primarily for respiratory therapy and anesthesia delivery)", 
"Subcutaneous", 
"Soaked Dressing", 
"Sublingual", 
"Transdermal", 
"Translingual", 
"Topical", 
"Tracheostomy (Used primarily for respiratory therapy and anesthesia delivery)", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v231
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			// Ten codes are added to the v23 set (IHA, IM, IN, IO, IP, IS, IT, IU, IV, MTH),
			// giving 47, and the order changes. "IMR" moves to index 7, so index 7 names a
			// different route than in v23, where it is "IA".
			validVersionCodes[HL7Version.v231] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// Index 7 here is "Immerse (Soak) Body Part", matching "IMR". Inserting a code in the
			// array above without inserting its description at the same index would misalign every
			// pair after it.
			validVersionDescriptions[HL7Version.v231] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v24
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			// Same 47 codes in the same order as v231, still under the HL7 table type.
			validVersionCodes[HL7Version.v24] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// The description order matches v231; for example, index 23 "MTH" pairs with
			// "Mouth/Throat".
			validVersionDescriptions[HL7Version.v24] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v25
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			// Last version marked as an HL7 table; the contents are unchanged from v24.
			validVersionCodes[HL7Version.v25] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// Index 25 "NS" pairs with "Nasal" and index 26 "NG" with "Nasogastric". This order
			// differs from v23, where "NG" comes before "NS".
			validVersionDescriptions[HL7Version.v25] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v251
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			// From here on the table type is User while the code list stays as in v25, so v25 and
			// v251 differ only in tableVersionTypes.
			validVersionCodes[HL7Version.v251] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// A separate array instance with the same contents as the v25 descriptions.
			validVersionDescriptions[HL7Version.v251] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v26
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			// Codes are identical to v251, but the array is its own allocation, so each version
			// must be edited on its own.
			validVersionCodes[HL7Version.v26] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// Index 36 "SD" pairs with "Soaked Dressing" and index 37 "SC" with "Subcutaneous",
			// the reverse of their v23 order.
			validVersionDescriptions[HL7Version.v26] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v27
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			// Same 47 codes, under the User table type.
			validVersionCodes[HL7Version.v27] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// Index 46 "WND" pairs with "Wound". It is the last entry, which fixes both arrays at
			// 47 elements.
			validVersionDescriptions[HL7Version.v27] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v28
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			// The same list again, for v28.
			validVersionCodes[HL7Version.v28] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// Index 39 "TP" pairs with "Topical" and index 40 "TRA" with the Tracheostomy entry.
			validVersionDescriptions[HL7Version.v28] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

			//Default values for version v281
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// This is the final version set. Any version not given a key here throws
			// KeyNotFoundException when read through the indexer.
			validVersionCodes[HL7Version.v281] = new string[] { "AP", "B", "DT", "EP", "ET", "GTT", "GU", "IMR", "IA", "IB", "IC", "ICV", "ID", "IH", "IHA", "IM", "IN", "IO", "IP", "IS", "IT", "IU", "IV", "MTH", "MM", "NS", "NG", "NP", "NT", "OP", "OT", "OTH", "PF", "PO", "PR", "RM", "SD", "SC", "SL", "TP", "TRA", "TD", "TL", "UR", "VG", "VM", "WND"  };
			// These match the v281 codes by position, 47 entries in all.
			validVersionDescriptions[HL7Version.v281] = new string[] { 
"Apply Externally", 
"Buccal", 
"Dental", 
"Epidural", 
"Endotrachial Tube*", 
"Gastrostomy Tube", 
"GU Irrigant", 
"Immerse (Soak) Body Part", 
"Intra-arterial", 
"Intrabursal", 
"Intracardiac", 
"Intracervical (uterus)", 
"Intradermal", 
"Inhalation", 
"Intrahepatic Artery", 
"Intramuscular", 
"Intranasal", 
"Intraocular", 
"Intraperitoneal", 
"Intrasynovial", 
"Intrathecal", 
"Intrauterine", 
"Intravenous", 
"Mouth/Throat", 
"Mucous Membrane", 
"Nasal", 
"Nasogastric", 
"Nasal Prongs*", 
"Nasotrachial Tube", 
"Ophthalmic", 
"Otic", 
"Other/Miscellaneous", 
"Perfusion", 
"Oral", 
"Rectal", 
"Rebreather Mask*", 
"Soaked Dressing", 
"Subcutaneous", 
"Sublingual", 
"Topical", 
"Tracheostomy*", 
"Transdermal", 
"Translingual", 
"Urethral", 
"Vaginal", 
"Ventimask", 
"Wound" 
};

		}

		/// <summary>
		/// Takes no account of any of its three arguments and returns no issues, so callers get the
		/// same empty result for any value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a fresh zero-length array on each call rather than null, so the result can
			// be enumerated directly.
			return new ValidationIssue[0];
		}
	}
}
