/*
 * Fills three version-keyed tables for a master-file record event code: every version from v23
 * through v281 is typed as an HL7 table, and each maps to five codes with five matching
 * descriptions. The code and description arrays are parallel, so the n-th code is described by the
 * n-th description. RunRule returns a fresh empty ValidationIssue array for any arguments and
 * reads none of the tables, so this rule yields no issue.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	/// <summary>
	/// Code value to trigger event 
	/// </summary>
	public class RecordlevelEventCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Accepted codes per version; the arrays are created anew for each instance, so changing
		/// one instance's array does not touch another's.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Descriptions per version, aligned by index with validVersionCodes under the same key;
		/// reordering one array without the other breaks the pairing.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table type per version; this attribute sets HL7TableType.HL7 for all nine versions
		/// rather than User.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RecordlevelEventCodeAttribute()
		{

			#region Table Versions
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			#endregion

			#region Codes
			// v23 lists the codes alphabetically, MAC, MAD, MDC, MDL, MUP, while v231 onward order
			// them MAD, MDL, MUP, MDC, MAC; the set is the same five codes, and only the index of
			// each code moves.
			validVersionCodes[HL7Version.v23] = new string[] { "MAC", "MAD", "MDC", "MDL", "MUP" };
			validVersionCodes[HL7Version.v231] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v24] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v25] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v251] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v26] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v27] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v28] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			validVersionCodes[HL7Version.v281] = new string[] { "MAD", "MDL", "MUP", "MDC", "MAC" };
			#endregion

			#region Descriptions
			// Traced by index for v23: position 0 pairs MAC with Reactivate deactivated record and
			// position 1 pairs MAD with Add record to master file. For v231 onward, position 0 is
			// MAD with Add record to master file and position 4 is MAC with Reactivate deactivated
			// record.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Reactivate deactivated record", "Add record to master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Delete record from master file", "Update record for master file" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Add record to master file", "Delete record from master file", "Update record for master file", "Deactivate: discontinue using record in master file, but do not delete from database", "Reactivate deactivated record" };
			#endregion

		}

		/// <summary>
		/// Ignores name, owningObject and value and allocates a new zero-length array on each call,
		/// so callers get an empty result rather than null.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
