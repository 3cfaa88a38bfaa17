/*
 * Sets up the same three codes, their matching descriptions and the User table type for HL7
 * versions v26 through v281, stored by version as parallel arrays in instance dictionaries. The
 * rule check returns an empty issue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
	public class RoleExecutingPhysicianAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RoleExecutingPhysicianAttribute()
		{
			//Default values for version v26
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			// Codes pair with descriptions by index: "P" at index 1 goes with "Professional Part".
			// Versions before v26 have no key in any of the three dictionaries.
			validVersionCodes[HL7Version.v26] = new string[] { "T", "P", "B"  };
			validVersionDescriptions[HL7Version.v26] = new string[] { 
"Technical Part", 
"Professional Part", 
"Both" 
};

			//Default values for version v27
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			validVersionCodes[HL7Version.v27] = new string[] { "T", "P", "B"  };
			validVersionDescriptions[HL7Version.v27] = new string[] { 
"Technical Part", 
"Professional Part", 
"Both" 
};

			//Default values for version v28
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			validVersionCodes[HL7Version.v28] = new string[] { "T", "P", "B"  };
			validVersionDescriptions[HL7Version.v28] = new string[] { 
"Technical Part", 
"Professional Part", 
"Both" 
};

			//Default values for version v281
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v281] = new string[] { "T", "P", "B"  };
			validVersionDescriptions[HL7Version.v281] = new string[] { 
"Technical Part", 
"Professional Part", 
"Both" 
};

		}

		/// <summary>
		/// Returns a fresh empty array regardless of the arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
