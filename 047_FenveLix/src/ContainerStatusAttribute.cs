/*
 * Stores the container status code table for HL7 versions v24 through v281: a table type per
 * version plus codes and descriptions kept in step by position. The constructor fills all three
 * maps identically for each of the seven versions. RunRule returns an empty issue array regardless
 * of its arguments.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ContainerStatusAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Positionally tied to validVersionCodes; index i here describes code i there for the same
		/// version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ContainerStatusAttribute()
	    {
			// Unlike the User tables in neighbouring attributes, every version here is marked HL7.
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			 
			 // The codes are not in alphabetical order, so pairing relies on position: index 6, X,
			 // is Container Unavailable, and index 3, R, is Process Completed.
			 validVersionCodes[HL7Version.v24] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};
			 validVersionCodes[HL7Version.v25] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};
			 validVersionCodes[HL7Version.v251] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};
			 validVersionCodes[HL7Version.v26] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};
			 validVersionCodes[HL7Version.v27] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};
			 validVersionCodes[HL7Version.v28] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};
			 validVersionCodes[HL7Version.v281] = new string[] {"I", "P", "O", "R", "L", "M", "X", "U"};

			 
			 // Eight descriptions per version match the eight codes; removing one without its code
			 // would shift every later pairing, so that M would take Container Unavailable.
			 validVersionDescriptions[HL7Version.v24] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
			 validVersionDescriptions[HL7Version.v25] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
			 validVersionDescriptions[HL7Version.v27] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
			 validVersionDescriptions[HL7Version.v281] = new string[] {"Identified", "In Position", "In Process", "Process Completed", "Left Equipment", "Missing", "Container Unavailable", "Unknown"};
	    }

		/// <summary>
		/// Any input, including null, produces a fresh empty array.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
