/*
 * Builds code tables for each HL7 version from v23 through v281 for a validation attribute, all
 * marked as User tables. Every version has the same six codes. However, v23 lists them in a
 * different order from v231 onward, and its descriptions are reordered to match. Codes and
 * descriptions are read as parallel arrays, so a lookup by index depends on position, not just on
 * which codes are present. The rule method returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
	public class RoomTypeAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RoomTypeAttribute()
		{
			//Default values for version v23
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// In v23, index 0 is "2ICU", paired with "Second intensive care unit". From v231 on,
			// index 0 is "PRI", paired with "Private room". An index taken from one version
			// therefore must not be applied to another.
			validVersionCodes[HL7Version.v23] = new string[] { "2ICU", "2PRI", "2SPR", "ICU", "PRI", "SPR"  };
			validVersionDescriptions[HL7Version.v23] = new string[] { 
"Second intensive care unit", 
"Second private room", 
"Second semi-private room", 
"Intensive care unit", 
"Private room", 
"Semi-private room" 
};

			//Default values for version v231
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			// The order changes here: each plain code is followed by its "2"-prefixed counterpart,
			// and the descriptions follow the same order. For example, index 3 is "2SPR" with
			// "Second semi-private room".
			validVersionCodes[HL7Version.v231] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v231] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v24
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			// From here through v281 the arrays repeat the v231 contents, each as its own
			// instance.
			validVersionCodes[HL7Version.v24] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v24] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v25
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			validVersionCodes[HL7Version.v25] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v25] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v251
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			validVersionCodes[HL7Version.v251] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v251] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v26
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			validVersionCodes[HL7Version.v26] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v26] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v27
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			validVersionCodes[HL7Version.v27] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v27] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v28
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			validVersionCodes[HL7Version.v28] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v28] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

			//Default values for version v281
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Editing one version's list does not update the others. Each must be changed
			// separately, with its description array kept at the same length.
			validVersionCodes[HL7Version.v281] = new string[] { "PRI", "2PRI", "SPR", "2SPR", "ICU", "2ICU"  };
			validVersionDescriptions[HL7Version.v281] = new string[] { 
"Private room", 
"Second private room", 
"Semi-private room", 
"Second semi-private room", 
"Intensive care unit", 
"Second intensive care unit" 
};

		}

		/// <summary>
		/// Returns no issues, whatever the property name, owner or value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
