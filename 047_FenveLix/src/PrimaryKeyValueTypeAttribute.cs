/*
 * Holds, per HL7Version from v231 to v281, the allowed key value types, their descriptions and a
 * table type, all filled by the constructor; RunRule returns an empty issue array on every call.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	public class PrimaryKeyValueTypeAttribute: RuleAttribute
	{
		  /// <summary>
		  /// There is no entry for v23, so an indexer lookup for it throws KeyNotFoundException,
		  /// while TryGetValue returns false instead.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  /// <summary>
		  /// Every version set here maps to HL7.
		  /// </summary>
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PrimaryKeyValueTypeAttribute()
		{
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v231] = new string[] { "PL","CE" };
			validVersionCodes[HL7Version.v24] = new string[] { "PL","CE" };
			validVersionCodes[HL7Version.v25] = new string[] { "PL","CE" };
			validVersionCodes[HL7Version.v251] = new string[] { "PL","CE" };
			// From v26 the list grows from two codes to three by appending CWE at index 2. PL
			// stays at 0 and CE at 1, so indexes used for earlier versions still hold.
			validVersionCodes[HL7Version.v26] = new string[] { "PL","CE","CWE" };
			validVersionCodes[HL7Version.v27] = new string[] { "PL","CE","CWE" };
			validVersionCodes[HL7Version.v28] = new string[] { "PL","CE","CWE" };
			validVersionCodes[HL7Version.v281] = new string[] { "PL","CE","CWE" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Person location","Coded element" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Person location","Coded element" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Person location","Coded element" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Person location","Coded element" };
			// Paired by index with the codes, so CWE at index 2 matches "Coded with Exceptions".
			validVersionDescriptions[HL7Version.v26] = new string[] { "Person location","Coded element","Coded with Exceptions" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Person location","Coded element","Coded with Exceptions" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Person location","Coded element","Coded with Exceptions" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Person location","Coded element","Coded with Exceptions" };

		}
		/// <summary>
		/// Returns a fresh empty array regardless of its arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] {};
		}

	}
}
