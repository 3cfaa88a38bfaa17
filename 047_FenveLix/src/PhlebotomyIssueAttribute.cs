/*
 * Builds, per instance, the thirteen phlebotomy issue codes with their descriptions and the HL7
 * table type for v28 and v281 only. RunRule returns an empty issue array.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PhlebotomyIssueAttribute : RuleAttribute
	{
		/// <summary>
		/// Position i of each code array pairs with position i of the description array under the
		/// same version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PhlebotomyIssueAttribute()
		{
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// Thirteen codes; any other version key is absent from all three maps.
			validVersionCodes[HL7Version.v28] = new string[] { "INF","VSM","COL","MIS","NAD","PFL","CLT","DND","DBG","DAK","DMT","IPF","ACN" };
			validVersionCodes[HL7Version.v281] = new string[] { "INF","VSM","COL","MIS","NAD","PFL","CLT","DND","DBG","DAK","DMT","IPF","ACN" };
			
			// The "Needle adjustment" text contains commas and parentheses but is one string, so
			// the count stays 13. Index 4 "NAD" pairs with it, and index 12 "ACN" pairs with "Air
			// Contamination".
			validVersionDescriptions[HL7Version.v28] = new string[] { "Infiltration","Vein Spasm","Collapse","Missed / in tissue","Needle adjustment (this may not end a procedure, if successful will impact component production)","Poor flow","Clotted","Defective Needle","Defective Bag","Defective Apheresis Kit","Defective Instrument","Instrument Power Failure","Air Contamination" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Infiltration","Vein Spasm","Collapse","Missed / in tissue","Needle adjustment (this may not end a procedure, if successful will impact component production)","Poor flow","Clotted","Defective Needle","Defective Bag","Defective Apheresis Kit","Defective Instrument","Instrument Power Failure","Air Contamination" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Ignores its arguments and returns a zero-length array.
			return new ValidationIssue[0];
		}
	}
}
