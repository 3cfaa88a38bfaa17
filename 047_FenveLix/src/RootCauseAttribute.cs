/*
 * Defines five codes with paired descriptions and the User table type, but only for HL7 v28 and
 * v281. Other versions have no key in any of the dictionaries. The rule check returns an empty
 * issue array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
	public class RootCauseAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RootCauseAttribute()
		{
			//Default values for version v28
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			// "NA" at index 3 pairs with "Not Applicable". The v281 lists below are identical
			// copies.
			validVersionCodes[HL7Version.v28] = new string[] { "AP", "IM", "L", "NA", "PD"  };
			validVersionDescriptions[HL7Version.v28] = new string[] { 
"Analysis Process", 
"Information Management", 
"Laboratory", 
"Not Applicable", 
"Placer Data" 
};

			//Default values for version v281
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v281] = new string[] { "AP", "IM", "L", "NA", "PD"  };
			validVersionDescriptions[HL7Version.v281] = new string[] { 
"Analysis Process", 
"Information Management", 
"Laboratory", 
"Not Applicable", 
"Placer Data" 
};

		}

		/// <summary>
		/// Reports nothing for any input.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
