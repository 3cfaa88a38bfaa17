/*
 * Holds, per HL7Version from v23 to v281, five priority codes, their descriptions and a table
 * type, all set in the constructor. Within one version the code and description arrays pair by
 * index. v23 orders the codes A,P,R,S,T, while v231 and later use S,A,R,P,T. The descriptions
 * follow each version's order. RunRule returns an empty issue array on every call.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	public class PriorityAttribute: RuleAttribute
	{
		  /// <summary>
		  /// Holds five codes per version, with the same letters in every version.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  /// <summary>
		  /// All nine versions map to HL7.
		  /// </summary>
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PriorityAttribute()
		{
			// Indexer assignment overwrites a repeated key, so the last line written for a version
			// wins.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v23] = new string[] { "A","P","R","S","T" };
			// From v231, index 0 is S rather than A as in v23. Any position-based lookup has to
			// use the same version's description array to stay correct.
			validVersionCodes[HL7Version.v231] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v24] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v25] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v251] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v26] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v27] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v28] = new string[] { "S","A","R","P","T" };
			validVersionCodes[HL7Version.v281] = new string[] { "S","A","R","P","T" };
			// In v23, A pairs with "As soon as possible", P with "Preoperative", R with "Routine",
			// S with "Stat" and T with "Timing critical".
			validVersionDescriptions[HL7Version.v23] = new string[] { "As soon as possible (a priority lower than stat)","Preoperative (to be done prior to surgery)","Routine","Stat (do immediately)","Timing critical (do as near as possible to requested time)" };
			// In v231 the order is S "Stat" at 0, A "As soon as possible" at 1, R "Routine" at 2,
			// P "Preoperative" at 3 and T "Timing critical" at 4. R and T keep indexes 2 and 4
			// across the change.
			validVersionDescriptions[HL7Version.v231] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)" };

		}
		/// <summary>
		/// Returns a fresh empty array whatever is passed.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] {};
		}

	}
}
