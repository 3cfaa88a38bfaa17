/*
 * Holds the artificial-blood table for HL7 versions v24 through v281 as a table type plus parallel
 * code and description arrays for each version, all filled in the constructor. The code list, SFHB
 * and FLUR, is the same for every version. RunRule returns no issues for any value it is given.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ArtificialBloodAttribute : RuleAttribute
	{
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public ArtificialBloodAttribute()
		{
			
			// v24 is the only version typed HL7; from v25 onward the same table is typed User, so
			// a check on table type gives a different answer for v24 than for the rest.
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// SFHB at index 0 pairs with the stromal-free hemoglobin description, and FLUR at
			// index 1 pairs with Fluorocarbons.
			validVersionCodes[HL7Version.v24] = new string[] {@"SFHB", @"FLUR"};
			validVersionCodes[HL7Version.v25] = new string[] {@"SFHB", @"FLUR"};
			validVersionCodes[HL7Version.v251] = new string[] {@"SFHB", @"FLUR"};
			validVersionCodes[HL7Version.v26] = new string[] {@"SFHB", @"FLUR"};
			validVersionCodes[HL7Version.v27] = new string[] {@"SFHB", @"FLUR"};
			validVersionCodes[HL7Version.v28] = new string[] {@"SFHB", @"FLUR"};
			validVersionCodes[HL7Version.v281] = new string[] {@"SFHB", @"FLUR"};
			
			validVersionDescriptions[HL7Version.v24] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
			validVersionDescriptions[HL7Version.v25] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
			validVersionDescriptions[HL7Version.v251] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
			validVersionDescriptions[HL7Version.v26] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
			validVersionDescriptions[HL7Version.v281] = new string[] {@"Stromal free hemoglobin preparations", @"Fluorocarbons"};
		}
	
		/// <summary>
		/// Produces a new zero-length array on each call without reading name, owningObject or
		/// value.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
