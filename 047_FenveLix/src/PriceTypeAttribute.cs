/*
 * Holds, per HL7Version, the allowed price-type codes, their descriptions and a table type, and
 * reports validation results through RunRule. The constructor fills three dictionaries keyed by
 * the same nine versions, v23 through v281. Each version gets a code array, a description array
 * and a table type. Within one version the two arrays pair by position: the description at index i
 * belongs to the code at index i. RunRule returns an empty issue array on every call.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	/// <summary>
	/// Each instance builds its own copies of the three tables in its constructor, so the tables
	/// are per instance rather than shared.
	/// </summary>
	public class PriceTypeAttribute: RuleAttribute
	{
		  /// <summary>
		  /// Maps a version to its allowed codes; read it with validVersionDescriptions under the
		  /// same version key, since the two arrays pair by position.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  /// <summary>
		  /// Maps a version to its table type; every version set here maps to HL7.
		  /// </summary>
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PriceTypeAttribute()
		{
			// Keys are set with the indexer, so assigning a version twice replaces the earlier
			// value instead of throwing. Reading a version not set here with the indexer throws
			// KeyNotFoundException.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v23] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			// v231 lists the same seven codes in another order, so index 1 is PF here but DC for
			// v23. A position found in one version's array is valid only against that same
			// version's descriptions.
			validVersionCodes[HL7Version.v231] = new string[] { "AP","PF","UP","TF","DC","IC","TP" };
			validVersionCodes[HL7Version.v24] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionCodes[HL7Version.v25] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionCodes[HL7Version.v251] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionCodes[HL7Version.v26] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionCodes[HL7Version.v27] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionCodes[HL7Version.v28] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionCodes[HL7Version.v281] = new string[] { "AP","DC","IC","PF","TF","TP","UP" };
			validVersionDescriptions[HL7Version.v23] = new string[] { "Administrative Price or Handling Fee","Direct Unit Cost","Indirect Unit Cost","Professional Fee for Performing Provider","Technology Fee for Use of Equipment","Total Price","Unit Price, may be based on length of procedure or service" };
			// Follows the v231 code order, so index 1 is PF with "professional fee for performing
			// provider". From v231 on the texts are lower case while v23 capitalises them, so an
			// ordinal match on description text differs between v23 and later versions.
			validVersionDescriptions[HL7Version.v231] = new string[] { "administrative price or handling fee","professional fee for performing provider","unit price, may be based on length of procedure or service","technology fee for use of equipment","direct unit cost","indirect unit cost","total price" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "administrative price or handling fee","direct unit cost","indirect unit cost","professional fee for performing provider","technology fee for use of equipment","total price","unit price, may be based on length of procedure or service" };

		}
		/// <summary>
		/// Builds a new zero-length array on each call, whatever name, owning object and value are
		/// passed, so callers always see no issues.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] {};
		}

	}
}
