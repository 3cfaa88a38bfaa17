using TorveNor;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Version ID' codes
	/// for the .NET VersionIDAttribute object. The resulting Decisions
	/// rule has attribute name "VersionID" and takes a string value
	/// that corresponds to the code that the VersionID object stores.
	/// Each VersionID object can be stored as its name
	/// (i.e. "2.8" for the latest version), code (i.e. "2.8"), or 
	/// one of the allowed alternate descriptions for the table value 
	/// (i.e. "Release 2.8").
	/// </summary>
	public class VersionIDAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version. Each list holds every release up to and including the key version, so
		/// each later list extends the one before it.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		/// <summary>
		/// Release descriptions, parallel by index to the code arrays for the same version.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = 
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Version ID,
		/// enforcing the HL7 definitions of the version ID.
		/// </summary>
		public VersionIDAttribute()
		{
			// Make each version type an HL7 defined table until HL7 decides to change it
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region codes
			// Version 2.3 lists 5 releases. Its descriptions carry extra text after the number, so
			// they match the codes only by position, not by text.
			validVersionCodes[HL7Version.v23] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3"};

			// Version 2.3.1 ends with "2.3.2". Version 2.4 ends with "2.4" instead and has no
			// "2.3.2", so the lists are not strictly cumulative.
			validVersionCodes[HL7Version.v231] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.3.2"};

			validVersionCodes[HL7Version.v24] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",				
				"2.4"};

			validVersionCodes[HL7Version.v25] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.4",
				"2.5"};

			validVersionCodes[HL7Version.v251] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.4",
				"2.5",
                "2.5.1"
            };
			// Index 8 is "2.5.1", but the matching description for 2.6 reads "Release 1.5.1". A
			// lookup that pairs by index would return that text.
			validVersionCodes[HL7Version.v26] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.4",
				"2.5",
				"2.5.1",
				"2.6"};

			validVersionCodes[HL7Version.v27] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.4",
				"2.5",
				"2.5.1",
				"2.6",
				"2.7"};

			// Version 2.8 adds "2.7.1" before "2.8", giving 13 entries. The 2.8.1 list adds
			// "2.8.1" for 14.
			validVersionCodes[HL7Version.v28] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.4",
				"2.5",
				"2.5.1",
				"2.6",
				"2.7",
				"2.7.1",
				"2.8"};
			validVersionCodes[HL7Version.v281] = new String[] {"2.0",
				"2.0D",
				"2.1",
				"2.2",
				"2.3",
				"2.3.1",
				"2.4",
				"2.5",
				"2.5.1",
				"2.6",
				"2.7",
				"2.7.1",
				"2.8",
				"2.8.1"};
			#endregion

			#region descriptions

			validVersionDescriptions[HL7Version.v23] = new String[] {"Release 2.0  September 1988",
				"Demo 2.0  October 1988",
				"Release 2.1  March 1990",
				"Release 2.2  December 1994",
				"Release 2.3 ?? 1996"};

			// "Release 2. 1" contains a space after the dot, from 2.3.1 through 2.6. A text match
			// must use this exact form, while 2.7 and later use "Release 2.1".
			validVersionDescriptions[HL7Version.v231] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2. 1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.3.2"};

			validVersionDescriptions[HL7Version.v24] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2. 1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4"};

			validVersionDescriptions[HL7Version.v25] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2. 1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4",
				"Release 2.5"};

			validVersionDescriptions[HL7Version.v251] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2. 1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4",
				"Release 2.5",
                "Release 2.5.1"
            };

			validVersionDescriptions[HL7Version.v26] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2. 1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4",
				"Release 2.5",
				"Release 1.5.1",
				"Release 2.6"};
			validVersionDescriptions[HL7Version.v27] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2.1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4",
				"Release 2.5",
				"Release 2.5.1",
				"Release 2.6",
				"Release 2.7"};

			validVersionDescriptions[HL7Version.v28] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2.1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4",
				"Release 2.5",
				"Release 2.5.1",
				"Release 2.6",
				"Release 2.7",
				"Release 2.7.1",
				"Release 2.8"};
			validVersionDescriptions[HL7Version.v281] = new String[] {"Release 2.0",
				"Demo 2.0",
				"Release 2.1",
				"Release 2.2",
				"Release 2.3",
				"Release 2.3.1",
				"Release 2.4",
				"Release 2.5",
				"Release 2.5.1",
				"Release 2.6",
				"Release 2.7",
				"Release 2.7.1",
				"Release 2.8",
				"Release 2.8.1"};
			
			#endregion			
		}

		#region	RuleAttribute Members
		/// <summary>
		/// This method is called when a rule engine needs to determine 
		/// if an object is valid.
		/// </summary>
		/// <param name="name">Name of rule (entity/attribute) being checked</param>
		/// <param name="owningObject">object that owns data</param>
		/// <param name="value">value of owningObject</param>
		/// <returns>any issues with the rule</returns>
		public override ValidationIssue[] RunRule(String name, object owningObject, object value)
		{
			
			// Always returns no issues, so no version ID is rejected by this rule.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
