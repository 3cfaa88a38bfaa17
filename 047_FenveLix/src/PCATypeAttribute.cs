/*
 * Builds three version-keyed tables when constructed: a two-code list, its matching descriptions,
 * and the table type, each for v28 and v281. RunRule reports no issues whatever it is given.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PCATypeAttribute : RuleAttribute
	{
		/// <summary>
		/// Each value array lines up by index with the array stored under the same version in
		/// validVersionDescriptions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PCATypeAttribute()
		{
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// Index 0 "CASE" pairs with "Case-controlled", and index 1 "PAC-II" pairs with the
			// second description.
			validVersionCodes[HL7Version.v28] = new string[] { "CASE","PAC-II" };
			validVersionCodes[HL7Version.v281] = new string[] { "CASE","PAC-II" };
			
			validVersionDescriptions[HL7Version.v28] = new string[] { "Case-controlled","PAC-II (Patient Activated Analgesia II)" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Case-controlled","PAC-II (Patient Activated Analgesia II)" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Ignores all three arguments and returns a zero-length array, not null.
			return new ValidationIssue[0];
		}
	}
}
