/*
 * Twelve rule classes derive from RuleAttribute, and each holds code tables for one field, keyed
 * by HL7Version. Each class has a list of codes, a parallel list of descriptions and a table type
 * (HL7 or User) for every version it covers. Within each class the constructor gives all three
 * dictionaries the same set of version keys, so a version found in one table is found in the other
 * two. The arrays pair by position: codes[i] goes with descriptions[i] for the same version. Every
 * RunRule returns a fresh empty ValidationIssue array whatever its arguments, so no field value
 * yields an issue.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using System.Xml.Serialization;

namespace FenveLix
{	
    /// <summary>
    /// Tables for the problem goal action code field, covering all nine versions from v23 to v281,
    /// each marked with the HL7 table type.
    /// </summary>
    public class ProblemGoalActionCodeAttribute : RuleAttribute
    {
		/// <summary>
		/// Maps a version to its code list. The index of each code matches the same index in
		/// validVersionDescriptions for that version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Maps a version to its description list, parallel to validVersionCodes. Both arrays for a
		/// version must keep the same length and order, or codes get paired with the wrong text.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Maps a version to its table type. In this class every listed version maps to HL7.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Field initializers run before this body, so the dictionaries exist before the indexer
		/// writes below. An indexer write replaces an existing key instead of throwing the way
		/// Dictionary.Add would, so assigning a version twice keeps only the last array.
		/// </summary>
		public ProblemGoalActionCodeAttribute() : base() 
		{
			// Only versions written here become keys. Reading an absent version through the
			// indexer throws KeyNotFoundException, so a lookup for any other version needs
			// TryGetValue or ContainsKey.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Seven two-letter codes, the same for every version. For v23 the code "UC" at index 4
			// pairs with "UNCHANGED 1" below; from v231 on it pairs with "UNCHANGED *".
			validVersionCodes[HL7Version.v23] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v231] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v24] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v25] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v251] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v26] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v27] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v28] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};
			validVersionCodes[HL7Version.v281] = new string[] {"AD", "CO", "DE", "LI", "UC", "UN", "UP"};

			// Across versions the descriptions differ only at index 4. A check that compares
			// description text therefore gives a different answer for v23 than for later versions.
			validVersionDescriptions[HL7Version.v23] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED 1", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"ADD", "CORRECT", "DELETE", "LINK", "UNCHANGED *", "UNLINK", "UPDATE"};
		}

        /// <summary>
        /// The result does not depend on name, owningObject or value. It is a new zero-length
        /// array, so the field is reported with no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // The array has zero length rather than being null, so callers can loop over it or
            // read Length without a null check.
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the problem perspective field, only for v26 through v281, each marked with the
    /// User table type.
    /// </summary>
    public class ProblemPerspectiveAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Fills four versions. Reading v23 through v251 from these dictionaries finds no key.
		/// </summary>
		public ProblemPerspectiveAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// For v26 and v27 the single code entry is the literal text "No Values Defined". An
			// exact-match test accepts only that whole string.
			validVersionCodes[HL7Version.v26] = new string[] {"No Values Defined"};
			validVersionCodes[HL7Version.v27] = new string[] {"No Values Defined"};
			// From v28 on, the single code entry is an empty string. Together with the one-entry
			// description arrays below, this keeps both arrays at length one for every version.
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};

			// Each description array has one entry, matching the one-entry code array for the same
			// version.
			validVersionDescriptions[HL7Version.v26] = new string[] {""};
			validVersionDescriptions[HL7Version.v27] = new string[] {""};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

        /// <summary>
        /// Returns a new empty issue array for any arguments, so no perspective value is flagged.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the problem severity field. Their entries equal ProblemPerspectiveAttribute's
    /// version for version, but each class builds its own dictionaries, so editing one leaves the
    /// other unchanged.
    /// </summary>
    public class ProblemSeverityAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Same four versions, v26 to v281, all marked User.
		/// </summary>
		public ProblemSeverityAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// The v26 and v27 codes hold the literal "No Values Defined", and v28 and v281 hold an
			// empty string, exactly as in the perspective tables.
			validVersionCodes[HL7Version.v26] = new string[] {"No Values Defined"};
			validVersionCodes[HL7Version.v27] = new string[] {"No Values Defined"};
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};

			validVersionDescriptions[HL7Version.v26] = new string[] {""};
			validVersionDescriptions[HL7Version.v27] = new string[] {""};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

        /// <summary>
        /// Returns a new empty issue array, so no severity value is flagged.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure code field, covering eight versions. v231 has no key here, although
    /// several other classes in this file include it.
    /// </summary>
    public class ProcedureCodeAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public ProcedureCodeAttribute() : base() 
		{
			// The list jumps from v23 to v24, so a v231 lookup in any of the three dictionaries
			// finds nothing.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Each version holds a one-entry code array. For v23 to v25 and for v28 onward that
			// entry is an empty string.
			validVersionCodes[HL7Version.v23] = new string[] {""};
			validVersionCodes[HL7Version.v24] = new string[] {""};
			validVersionCodes[HL7Version.v25] = new string[] {""};
			// v251 and v26 use three periods, but v27 below uses a single ellipsis character. An
			// ordinal string comparison treats "..." and "…" as different values.
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			validVersionCodes[HL7Version.v26] = new string[] {"..."};
			validVersionCodes[HL7Version.v27] = new string[] {"…"};
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};

			// Empty description entries line up with the empty code entries for the same versions.
			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			// For v251 through v27 this text pairs with the one non-empty code entry above; every
			// other version has an empty description.
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

        /// <summary>
        /// Returns a new empty issue array whatever the procedure code value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure code modifier field, covering only v24, v25, v251 and v28. v26, v27
    /// and v281 are not keys.
    /// </summary>
    public class ProcedureCodeModifierAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public ProcedureCodeModifierAttribute() : base() 
		{
			// The keys skip from v251 to v28, so v26 and v27 lookups find nothing even though v28
			// has tables.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;

			validVersionCodes[HL7Version.v24] = new string[] {""};
			validVersionCodes[HL7Version.v25] = new string[] {""};
			// Only v251 has non-empty text. Its description is "No suggested values", which is
			// worded differently from the "No suggested values defined" text in the procedure code
			// tables.
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			validVersionCodes[HL7Version.v28] = new string[] {""};

			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values"};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
		}

        /// <summary>
        /// Returns a new empty issue array for any modifier value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure coding method field, covering v23, v24, v25 and v251, without v231
    /// and without anything after v251.
    /// </summary>
    public class ProcedureCodingMethodAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public ProcedureCodingMethodAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;

			validVersionCodes[HL7Version.v23] = new string[] {""};
			validVersionCodes[HL7Version.v24] = new string[] {""};
			validVersionCodes[HL7Version.v25] = new string[] {""};
			// The v251 entry is six periods, not the three used by the procedure code tables, so
			// the two entries do not compare equal.
			validVersionCodes[HL7Version.v251] = new string[] {"......"};

			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			// Only v251 carries description text, which pairs with the single code entry above.
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
		}

        /// <summary>
        /// Returns a new empty issue array for any coding method value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure DRG type field, covering v24 through v281 (v23 and v231 are
    /// absent), each marked User.
    /// </summary>
    public class ProcedureDRGTypeAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Fills seven versions with identical content, so the result of a lookup does not depend
		/// on which of these versions is used.
		/// </summary>
		public ProcedureDRGTypeAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Codes "1" to "5" pair with descriptions by position. For example, "3" sits at index
			// 2 and pairs with "Major Operative", and "4" at index 3 pairs with "2nd Operative".
			validVersionCodes[HL7Version.v24] = new string[] {"1", "2", "3", "4", "5"};
			validVersionCodes[HL7Version.v25] = new string[] {"1", "2", "3", "4", "5"};
			validVersionCodes[HL7Version.v251] = new string[] {"1", "2", "3", "4", "5"};
			validVersionCodes[HL7Version.v26] = new string[] {"1", "2", "3", "4", "5"};
			validVersionCodes[HL7Version.v27] = new string[] {"1", "2", "3", "4", "5"};
			validVersionCodes[HL7Version.v28] = new string[] {"1", "2", "3", "4", "5"};
			validVersionCodes[HL7Version.v281] = new string[] {"1", "2", "3", "4", "5"};

			// Five descriptions for the five codes above. The order must stay aligned with the
			// codes, because nothing else ties a code to its description.
			validVersionDescriptions[HL7Version.v24] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"1st non-Operative", "2nd non-Operative", "Major Operative", "2nd Operative", "3rd Operative"};
		}

        /// <summary>
        /// Returns a new empty issue array for any DRG type value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure functional type field, covering all nine versions from v23 to v281,
    /// each marked User.
    /// </summary>
    public class ProcedureFunctionalTypeAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// The same four codes appear in every version, but the order differs between v23 and the
		/// later versions.
		/// </summary>
		public ProcedureFunctionalTypeAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// v23 orders the codes A, D, I, P, while later versions order them A, P, I, D. The
			// descriptions are reordered to match, so index pairing holds within each version but
			// not across versions.
			validVersionCodes[HL7Version.v23] = new string[] {"A", "D", "I", "P"};
			validVersionCodes[HL7Version.v231] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v24] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v25] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v251] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v26] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v27] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v28] = new string[] {"A", "P", "I", "D"};
			validVersionCodes[HL7Version.v281] = new string[] {"A", "P", "I", "D"};

			validVersionDescriptions[HL7Version.v23] = new string[] {"Anesthesia", "Diagnostic Procedure", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Procedure for treatment (therapeutic includes operations)"};
			// Example: index 1 gives "D" with "Diagnostic Procedure" in v23, but "P" with the
			// treatment description here in v231. A code-to-description lookup must find the index
			// in the same version's code array before reading that index here.
			validVersionDescriptions[HL7Version.v231] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Anesthesia", "Procedure for treatment (therapeutic, including operations)", "Invasive procedure not classified elsewhere (e.g., IV, catheter, etc.)", "Diagnostic procedure"};
		}

        /// <summary>
        /// Returns a new empty issue array for any functional type value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure practitioner identifier code type field, covering v23 through v251
    /// only, each marked User.
    /// </summary>
    public class ProcedurePractitionerIdentifierCodeTypeAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Fills five versions. Reading v26 or any later version finds no key.
		/// </summary>
		public ProcedurePractitionerIdentifierCodeTypeAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;

			// v23 lists the nine codes in alphabetical order, and its descriptions below follow
			// the same order.
			validVersionCodes[HL7Version.v23] = new string[] {"AN", "AS", "CM", "NP", "PR", "PS", "RD", "RS", "SN"};
			// The same nine codes as v23, reordered. For example, "PR" at index 1 pairs with
			// "Procedure MD (surgeon)" in this version, whereas in v23 index 1 is "AS" with
			// "Assistant Surgeon".
			validVersionCodes[HL7Version.v231] = new string[] {"AN", "PR", "RD", "RS", "NP", "CM", "SN", "PS", "AS"};
			validVersionCodes[HL7Version.v24] = new string[] {"AN", "PR", "RD", "RS", "NP", "CM", "SN", "PS", "AS"};
			validVersionCodes[HL7Version.v25] = new string[] {"AN", "PR", "RD", "RS", "NP", "CM", "SN", "PS", "AS"};
			validVersionCodes[HL7Version.v251] = new string[] {"AN", "PR", "RD", "RS", "NP", "CM", "SN", "PS", "AS"};

			// Alphabetical by code, matching the v23 code array entry for entry.
			validVersionDescriptions[HL7Version.v23] = new string[] {"Anesthesiologist", "Assistant Surgeon", "Certified Nurse Midwife", "Nurse Practitioner", "Procedure MD (surgeon)", "Primary Surgeon", "Radiologist", "Resident", "Scrub Nurse"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"Anesthesiologist", "Procedure MD (surgeon)", "Radiologist", "Resident", "Nurse Practitioner", "Certified Nurse Midwife", "Scrub Nurse", "Primary Surgeon", "Assistant Surgeon"};
			// From v24 on, some descriptions are reworded, such as "Anesthesiologist/Anesthetist"
			// and "Procedure MD/ Surgeon", while the codes stay as in v231. Matching on
			// description text therefore depends on the version.
			validVersionDescriptions[HL7Version.v24] = new string[] {"Anesthesiologist/Anesthetist", "Procedure MD/ Surgeon", "Radiologist", "Resident", "Nurse Practitioner", "Certified Nurse Midwife", "Scrub Nurse", "Primary Surgeon", "Assistant Surgeon"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Anesthesiologist/Anesthetist", "Procedure MD/ Surgeon", "Radiologist", "Resident", "Nurse Practitioner", "Certified Nurse Midwife", "Scrub Nurse", "Primary Surgeon", "Assistant Surgeon"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Anesthesiologist/Anesthetist", "Procedure MD/ Surgeon", "Radiologist", "Resident", "Nurse Practitioner", "Certified Nurse Midwife", "Scrub Nurse", "Primary Surgeon", "Assistant Surgeon"};
		}

        /// <summary>
        /// Returns a new empty issue array for any practitioner code type value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the procedure priority field, covering v24 through v281. This is the only class
    /// here whose table type changes between versions.
    /// </summary>
    public class ProcedurePriorityAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Marks v24 to v27 as HL7 and v28 and v281 as User.
		/// </summary>
		public ProcedurePriorityAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			// The type switches to User here, so code that branches on the table type treats v28
			// and later differently from v27 for this field.
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// v24 to v251 have three entries, with "2 ..." stored as one string. An exact-match
			// test for "2" finds nothing in these versions, while from v26 on "2" is its own
			// entry.
			validVersionCodes[HL7Version.v24] = new string[] {"0", "1", "2 ..."};
			validVersionCodes[HL7Version.v25] = new string[] {"0", "1", "2 ..."};
			validVersionCodes[HL7Version.v251] = new string[] {"0", "1", "2 ..."};
			// From v26 there are four entries, with "..." as a separate final code. Its
			// description below is an empty string, so both arrays have length four.
			validVersionCodes[HL7Version.v26] = new string[] {"0", "1", "2", "..."};
			validVersionCodes[HL7Version.v27] = new string[] {"0", "1", "2", "..."};
			validVersionCodes[HL7Version.v28] = new string[] {"0", "1", "2", "..."};
			validVersionCodes[HL7Version.v281] = new string[] {"0", "1", "2", "..."};

			// Three descriptions for the three codes of v24 to v251. Index 2, "for ranked
			// secondary procedures", pairs with "2 ...".
			validVersionDescriptions[HL7Version.v24] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures"};
			// The fourth, empty description pairs with the "..." code, keeping the arrays the same
			// length.
			validVersionDescriptions[HL7Version.v26] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures", ""};
			validVersionDescriptions[HL7Version.v27] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures", ""};
			validVersionDescriptions[HL7Version.v28] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures", ""};
			validVersionDescriptions[HL7Version.v281] = new string[] {"the admitting procedure", "the primary procedure", "for ranked secondary procedures", ""};
		}

        /// <summary>
        /// Returns a new empty issue array for any priority value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the process control code field, covering only v28 and v281, both marked User.
    /// </summary>
    public class ProcessControlCodeAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Fills only two versions. Reading any version before v28 finds no key.
		/// </summary>
		public ProcessControlCodeAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Each version holds a single empty string as its code, and another as its description
			// below, so both arrays have length one.
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};

			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

        /// <summary>
        /// Returns a new empty issue array for any process control value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
	
    /// <summary>
    /// Tables for the processing consideration codes field, covering v26 through v281, each marked
    /// User.
    /// </summary>
    public class ProcessingConsiderationCodesAttribute : RuleAttribute
    {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		/// <summary>
		/// Fills four versions with identical six-entry tables.
		/// </summary>
		public ProcessingConsiderationCodesAttribute() : base() 
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Six codes that are the same in every version. For example, "RTADJ" at index 3 pairs
			// with "Real Time Adjudication Processing", and "PYRDELAY" at index 5 pairs with
			// "Delayed by a Previous Payer".
			validVersionCodes[HL7Version.v26] = new string[] {"PAPER", "EFORM", "FAX", "RTADJ", "DFADJ", "PYRDELAY"};
			validVersionCodes[HL7Version.v27] = new string[] {"PAPER", "EFORM", "FAX", "RTADJ", "DFADJ", "PYRDELAY"};
			validVersionCodes[HL7Version.v28] = new string[] {"PAPER", "EFORM", "FAX", "RTADJ", "DFADJ", "PYRDELAY"};
			validVersionCodes[HL7Version.v281] = new string[] {"PAPER", "EFORM", "FAX", "RTADJ", "DFADJ", "PYRDELAY"};

			// Descriptions in the same order as the codes above. Adding a code means adding its
			// description at the same index in every version.
			validVersionDescriptions[HL7Version.v26] = new string[] {"Paper documentation to follow", "Electronic form to follow", "Fax to follow", "Real Time Adjudication Processing", "Deferred Adjudication Processing", "Delayed by a Previous Payer"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Paper documentation to follow", "Electronic form to follow", "Fax to follow", "Real Time Adjudication Processing", "Deferred Adjudication Processing", "Delayed by a Previous Payer"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Paper documentation to follow", "Electronic form to follow", "Fax to follow", "Real Time Adjudication Processing", "Deferred Adjudication Processing", "Delayed by a Previous Payer"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Paper documentation to follow", "Electronic form to follow", "Fax to follow", "Real Time Adjudication Processing", "Deferred Adjudication Processing", "Delayed by a Previous Payer"};
		}

        /// <summary>
        /// Returns a new empty issue array for any processing consideration value, so none is
        /// flagged.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

}
