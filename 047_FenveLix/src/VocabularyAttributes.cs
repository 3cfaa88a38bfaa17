/*
 * Declares nine rule attributes, each holding fixed code lists for several HL7Version values. Each
 * class fills three lookup tables in its constructor, all keyed by version: tableVersionTypes
 * holds the table kind, validVersionCodes the allowed codes, and validVersionDescriptions a
 * description per code. The two string arrays for a version line up by index. Every instance
 * builds its own dictionaries and arrays, so nothing is shared between instances or classes. Which
 * versions appear differs from class to class, and every RunRule override returns an empty issue
 * array without reading the tables.
 */
namespace FenveLix
{
	/// <summary>
	/// Holds sixteen codes, A0 to A9 and B1 to B6, for every version from v23 to v281, and marks
	/// all nine versions as User tables.
	/// </summary>
	public class AmbulatoryStatusAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Maps each version to its allowed codes. Index i here pairs with index i of
		/// validVersionDescriptions, so for v23 index 0 "A0" goes with "No functional limitations"
		/// and index 10 "B1" goes with "Oxygen Therapy".
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Maps each version to descriptions in the same order as that version's code array. The
		/// pairing holds only while both arrays for a version have the same length and order.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Maps each version to its table kind. This class lists the same nine versions here as in
		/// the two string tables, so a version found in one dictionary is found in all three.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// The field initializers have already created the three empty dictionaries before this
		/// body runs, so the body only fills them. The indexer setter adds a missing key or
		/// overwrites an existing one, so repeating a version here replaces the earlier array
		/// instead of throwing as Add would.
		/// </summary>
		public AmbulatoryStatusAttribute() : base()
		{
			// All nine versions get HL7TableType.User. A version left out here or below is simply
			// absent, and reading it with the indexer would throw KeyNotFoundException.
			this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Every version gets its own new array even though the codes are the same in all nine.
			// Changing one version's array therefore leaves the others as they are. Adding a code
			// without a matching description shifts the pairing for every later index.
			this.validVersionCodes[HL7Version.v23] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			// The v23 descriptions differ in wording from v231 onward, for example "Vision
			// Impaired" against "Vision impaired" and "Nonenglish Speaking" against "Non-English
			// speaking", while the codes stay the same. A text lookup of a description therefore
			// depends on the version.
			this.validVersionDescriptions[HL7Version.v23] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision Impaired", "Hearing Impaired", "Speech Impaired", "Nonenglish Speaking", "Functional level unknown", "Oxygen Therapy", "Special Equipment (tubes, IV's, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v231] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			// From v231 on, the description text is the same in every remaining version. Only v23
			// above keeps the older spelling.
			this.validVersionDescriptions[HL7Version.v231] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v24] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v25] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v251] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v27] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v28] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
			this.validVersionCodes[HL7Version.v281] = new string[] {"A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "B1", "B2", "B3", "B4", "B5", "B6"};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {"No functional limitations", "Ambulates with assistive device", "Wheelchair/stretcher bound", "Comatose; non-responsive", "Disoriented", "Vision impaired", "Hearing impaired", "Speech impaired", "Non-English speaking", "Functional level unknown", "Oxygen therapy", "Special equipment (tubes, IVs, catheters)", "Amputee", "Mastectomy", "Paraplegic", "Pregnant"};
		}

		/// <summary>
		/// Ignores name, owningObject and value and returns a new zero-length array. Applying this
		/// attribute therefore reports no issues for any input, null included, and every call
		/// allocates a fresh empty array.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Holds four codes, AT, LM, PC and UL, identical in all nine versions from v23 to v281, and
	/// marks every version as a User table.
	/// </summary>
	public class AmountClassAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version, aligned by index with the description table. For example, "PC" sits
		/// at index 2 and pairs with "Percentage".
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Four descriptions per version, one for each code at the same index.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. All nine entries are User.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Fills the dictionaries that the field initializers created. Assigning through the
		/// indexer overwrites rather than throws if a version repeats.
		/// </summary>
		public AmountClassAttribute() : base()
		{
			// The same nine versions are listed in all three tables, so any version that has a
			// table kind also has codes and descriptions.
			this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Codes and descriptions are written as pairs of lines per version. Keeping both
			// arrays at four entries in the same order preserves the pairing.
			this.validVersionCodes[HL7Version.v23] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v23] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v231] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v231] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v24] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v25] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v251] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v27] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v28] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
			this.validVersionCodes[HL7Version.v281] = new string[] {"AT", "LM", "PC", "UL"};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {"Amount", "Limit", "Percentage", "Unlimited"};
		}

		/// <summary>
		/// Returns an empty issue array whatever the arguments, null included, so this attribute
		/// never reports an issue.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Holds five codes, DF, LM, PC, RT and UL, for all nine versions, each a User table. It shares
	/// LM, PC and UL with AmountClassAttribute but has DF and RT instead of AT.
	/// </summary>
	public class AmountTypeAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version, index-aligned with descriptions. For example, "RT" at index 3 pairs
		/// with "Rate", and "DF" at index 0 pairs with "Differential".
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Five descriptions per version in the same order as the codes.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. All entries are User.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Populates the dictionaries that the field initializers created. Each version gets fresh
		/// arrays with identical contents.
		/// </summary>
		public AmountTypeAttribute() : base()
		{
			// All nine versions from v23 to v281 are present in each table.
			this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Because LM and PC sit at indexes 1 and 2 both here and in AmountClassAttribute, the
			// position of a code cannot be assumed the same across classes. UL is at index 4 here
			// and index 3 there.
			this.validVersionCodes[HL7Version.v23] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v23] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v231] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v231] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v24] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v25] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v251] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v27] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v28] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
			this.validVersionCodes[HL7Version.v281] = new string[] {"DF", "LM", "PC", "RT", "UL"};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {"Differential", "Limit", "Percentage", "Rate", "Unlimited"};
		}

		/// <summary>
		/// Returns a new empty array for any name, owner and value, so no issues are ever produced
		/// here.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Covers only v24 to v281, leaving out v23 and v231. It is the only class in this set whose
	/// versions are all marked HL7 instead of User.
	/// </summary>
	public class AnalyteRepeatStatusAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version in the order O, R, D, F, which is not alphabetical. Pairing goes by
		/// position, so "D" at index 2 matches "Repeated with dilution" and "F" at index 3 matches
		/// "Reflex test".
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Four descriptions per version, positioned to match the code order above.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. Every listed version is HL7.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Fills seven versions. Reading v23 or v231 from any of these dictionaries with the
		/// indexer throws KeyNotFoundException, while TryGetValue returns false.
		/// </summary>
		public AnalyteRepeatStatusAttribute() : base()
		{
			// HL7TableType.HL7 is set here for each of the seven versions, unlike the User entries
			// in the other classes.
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// All seven versions receive the same four codes and descriptions, each in its own
			// array.
			this.validVersionCodes[HL7Version.v24] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
			this.validVersionCodes[HL7Version.v25] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
			this.validVersionCodes[HL7Version.v251] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
			this.validVersionCodes[HL7Version.v27] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
			this.validVersionCodes[HL7Version.v28] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
			this.validVersionCodes[HL7Version.v281] = new string[] {"O", "R", "D", "F"};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {"Original, first run", "Repeated without dilution", "Repeated with dilution", "Reflex test"};
		}

		/// <summary>
		/// Returns an empty array regardless of its arguments, so no issue is raised for any value.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Covers v23 and v24 to v281 but not v231, all as User tables. Each version holds a
	/// one-element code array and a one-element description array.
	/// </summary>
	public class AnesthesiaCodeAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version. Every version here has exactly one entry, and its content varies by
		/// version as set in the constructor.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Descriptions per version, one entry each, aligned with the single code at index 0.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. The eight entries are all User.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Populates eight versions. Because v231 is skipped, a lookup for v231 through the indexer
		/// throws KeyNotFoundException.
		/// </summary>
		public AnesthesiaCodeAttribute() : base()
		{
			// The table-kind list goes straight from v23 to v24, matching the code and description
			// entries below.
			this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Versions v23, v24, v25, v28 and v281 get a one-element array whose single entry is
			// the same literal in both tables.
			this.validVersionCodes[HL7Version.v23] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v23] = new string[] {""};
			this.validVersionCodes[HL7Version.v24] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {""};
			this.validVersionCodes[HL7Version.v25] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {""};
			// v251 and v26 use three ASCII periods, paired with "No suggested values defined".
			this.validVersionCodes[HL7Version.v251] = new string[] {"..."};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"..."};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			// v27 uses the single ellipsis character rather than three periods. An ordinal string
			// comparison treats the two as different values, so a check against this code depends
			// on the version.
			this.validVersionCodes[HL7Version.v27] = new string[] {"…"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v28] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {""};
			this.validVersionCodes[HL7Version.v281] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

		/// <summary>
		/// Returns a new zero-length array without using name, owningObject or value, so no issues
		/// are reported.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Holds five codes, 9900 to 9904, for all nine versions from v23 to v281, each a User table.
	/// </summary>
	public class AnnotationsAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes are stored as strings, so matching is textual. "9900" does not equal "09900" or
		/// the integer 9900.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Five descriptions per version. Index 4 pairs code "9904" with "etc.".
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. All nine are User.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Fills the field-initialized dictionaries with identical contents for each version, each
		/// in a new array.
		/// </summary>
		public AnnotationsAttribute() : base()
		{
			// The nine versions here match the nine used for codes and descriptions.
			this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Index pairing example: "9901" at index 1 matches "SAS marker", and "9903" at index 3
			// matches "Beat marker".
			this.validVersionCodes[HL7Version.v23] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v23] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v231] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v231] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v24] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v25] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v251] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v26] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v27] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v28] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
			this.validVersionCodes[HL7Version.v281] = new string[] {"9900", "9901", "9902", "9903", "9904"};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {"Pace spike", "SAS marker", "Sense marker", "Beat marker", "etc."};
		}

		/// <summary>
		/// Ignores its arguments and returns an empty issue array.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Covers v24 to v281 only, as User tables, with one code and one description per version. The
	/// per-version contents follow the same pattern as AnesthesiaCodeAttribute.
	/// </summary>
	public class AppealReasonAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version, one entry each.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Descriptions per version, one entry each, aligned with the code at index 0.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. v23 and v231 are absent, so reading them with the indexer throws
		/// KeyNotFoundException.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Populates seven versions in v24 to v281 order.
		/// </summary>
		public AppealReasonAttribute() : base()
		{
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// v24, v25, v28 and v281 hold the same single literal in both tables.
			this.validVersionCodes[HL7Version.v24] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {""};
			this.validVersionCodes[HL7Version.v25] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {""};
			// v251 and v26 use three ASCII periods.
			this.validVersionCodes[HL7Version.v251] = new string[] {"..."};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"..."};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			// v27 uses the single ellipsis character, which is a different string from the three
			// periods used in v251 and v26.
			this.validVersionCodes[HL7Version.v27] = new string[] {"…"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v28] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {""};
			this.validVersionCodes[HL7Version.v281] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

		/// <summary>
		/// Returns a new empty array for any input, so this attribute reports nothing.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Covers v231 to v281, leaving out v23, as User tables with one code and one description per
	/// version.
	/// </summary>
	public class ApplicationAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version, one entry each.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Descriptions per version, one entry each, paired with the code at index 0.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. All eight are User.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Fills eight versions. Reading v23 with the indexer throws KeyNotFoundException.
		/// </summary>
		public ApplicationAttribute() : base()
		{
			this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// v231, v24, v25, v28 and v281 hold the same single literal in both tables.
			this.validVersionCodes[HL7Version.v231] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v231] = new string[] {""};
			this.validVersionCodes[HL7Version.v24] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {""};
			this.validVersionCodes[HL7Version.v25] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {""};
			// v251 and v26 use three ASCII periods, and v27 below uses the single ellipsis
			// character. The two compare as unequal strings.
			this.validVersionCodes[HL7Version.v251] = new string[] {"..."};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"..."};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v27] = new string[] {"…"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			this.validVersionCodes[HL7Version.v28] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {""};
			this.validVersionCodes[HL7Version.v281] = new string[] {""};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}

		/// <summary>
		/// Returns an empty issue array without looking at its arguments.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// Holds three codes, SU, SD and M, for v24 to v281 as User tables. v23 and v231 are absent.
	/// </summary>
	public class ApplicationChangeTypeAttribute : TorveNor.RuleAttribute
	{
		/// <summary>
		/// Codes per version. "M" is a single letter while the others have two, so checks by length
		/// or prefix would treat it differently from SU and SD.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Descriptions per version. Index 2 pairs "M" with "Migrates to different CPU".
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]> ();
		/// <summary>
		/// Table kind per version. All seven are User.
		/// </summary>
		private System.Collections.Generic.Dictionary<HL7Version, HL7TableType> tableVersionTypes = new System.Collections.Generic.Dictionary<HL7Version, HL7TableType> ();
		/// <summary>
		/// Populates seven versions. Each assignment goes through the indexer, so a repeated
		/// version overwrites instead of throwing.
		/// </summary>
		public ApplicationChangeTypeAttribute() : base()
		{
			this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Every version gets the same three codes in the order SU, SD, M, matched by index to
			// "Start up", "Shut down" and "Migrates to different CPU".
			this.validVersionCodes[HL7Version.v24] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v24] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
			this.validVersionCodes[HL7Version.v25] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v25] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
			this.validVersionCodes[HL7Version.v251] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v251] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
			this.validVersionCodes[HL7Version.v26] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v26] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
			this.validVersionCodes[HL7Version.v27] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v27] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
			this.validVersionCodes[HL7Version.v28] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v28] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
			this.validVersionCodes[HL7Version.v281] = new string[] {"SU", "SD", "M"};
			this.validVersionDescriptions[HL7Version.v281] = new string[] {"Start up", "Shut down", "Migrates to different CPU"};
		}

		/// <summary>
		/// Ignores name, owningObject and value and returns a new empty array, so no validation
		/// issue is ever produced.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[0];
		}
	}
}
