/*
 * Builds lookup tables for reimbursement action codes, one entry per HL7Version from v24 through
 * v281, which the constructor stores in three private dictionaries. Each version gets table type
 * User, the codes "0" to "3", and four descriptions matched to the codes by array position.
 * RunRule ignores its arguments and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// There are no entries for v23 or v231, so an indexer lookup for either version throws
    /// KeyNotFoundException instead of yielding an empty list; TryGetValue returns false.
    /// </summary>
    public class ReimbursementActionCodeAttribute : RuleAttribute   /// Reimbursement Action Code
	{
		/// <summary>
		/// Codes are held as strings, so "0" and "00" are distinct values under ordinary string
		/// equality.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Descriptions line up by position with validVersionCodes: code "1" at index 1 maps to
		/// "OCE line item denial or rejection is ignored".
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReimbursementActionCodeAttribute()
		{		
			// All seven versions are set to HL7TableType.User.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// The seven code arrays have the same contents, but each line creates its own array
			// instance, so changing one version's array in place leaves the others untouched.
			validVersionCodes[HL7Version.v24] = new string[] { "0", "1", "2", "3" };
			validVersionCodes[HL7Version.v25] = new string[] { "0", "1", "2", "3" };
			validVersionCodes[HL7Version.v251] = new string[] { "0", "1", "2", "3" };
			validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2", "3" };
			validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2", "3" };
			validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2", "3" };
			validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2", "3" };

			// Each description array has four entries to match the four codes; adding a code means
			// adding its description at the same index for every version that lists it.
			validVersionDescriptions[HL7Version.v24] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "OCE line item denial or rejection is not ignored", "OCE line item denial or rejection is ignored", "External line item denial. Line item is denied even if no OCE edits", "External line item rejection. Line item is rejected even if no OCE edits" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Returns a new empty array on every call, whatever the field name, owning object or value
		/// passed in.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
