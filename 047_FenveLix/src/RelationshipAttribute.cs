/*
 * Builds lookup tables for relationship codes for HL7Version v23 and for v24 through v281, which
 * the constructor stores in three private dictionaries of table type, code list and description
 * list. Every listed version is a User table. v23 carries a one-element list holding an empty
 * string, while v24 onward share 32 three-letter codes, each paired with the description at the
 * same index. RunRule ignores its arguments and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// No v231 entry is stored, so indexer lookups for that version throw KeyNotFoundException and
    /// TryGetValue returns false.
    /// </summary>
    public class RelationshipAttribute : RuleAttribute  /// Relationship
	{
		/// <summary>
		/// A version's code and description arrays must stay the same length: 1 for v23 and 32 for
		/// v24 onward.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// All eight versions map to HL7TableType.User.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RelationshipAttribute()
		{		
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// The v23 array has length 1, not 0, so a test based on its count sees one entry; that
			// entry is an empty string.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			// There are thirty-two codes, each of three upper-case letters, and indexes count from
			// 0, so "OTH" is last at index 31.
			validVersionCodes[HL7Version.v24] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };
			// Each later version gets its own array with the same contents, so a change to the
			// code set has to be repeated on each of these lines to keep the versions alike.
			validVersionCodes[HL7Version.v25] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };
			validVersionCodes[HL7Version.v251] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };
			validVersionCodes[HL7Version.v26] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };
			validVersionCodes[HL7Version.v27] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };
			validVersionCodes[HL7Version.v28] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };
			validVersionCodes[HL7Version.v281] = new string[] { "SEL", "SPO", "DOM", "CHD", "GCH", "NCH", "SCH", "FCH", "DEP", "WRD", "PAR", "MTH", "FTH", "CGV", "GRD", "GRP", "EXF", "SIB", "BRO", "SIS", "FND", "OAD", "EME", "EMR", "ASC", "EMC", "OWN", "TRA", "MGR", "NON", "UNK", "OTH" };

			// The single empty description keeps v23's description array aligned with its single
			// empty code.
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			// Worked pairing: index 14 "GRD" reads "Guardian", index 15 "GRP" reads "Grandparent",
			// and index 29 "NON" reads "None"; shifting either array by one position would give
			// "GRD" the text "Grandparent".
			validVersionDescriptions[HL7Version.v24] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Self", "Spouse", "Life partner", "Child", "Grandchild", "Natural child", "Stepchild", "Foster child", "Handicapped dependent", "Ward of court", "Parent", "Mother", "Father", "Care giver", "Guardian", "Grandparent", "Extended family", "Sibling", "Brother", "Sister", "Friend", "Other adult", "Employee", "Employer", "Associate", "Emergency contact", "Owner", "Trainer", "Manager", "None", "Unknown", "Other" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Does not look at name, owningObject or value, and returns a new zero-length array on
		/// every call.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
