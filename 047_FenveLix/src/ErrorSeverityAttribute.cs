/*
 * Holds the error severity codes and their index-matched descriptions for HL7 versions v25 to
 * v281, all marked as HL7 tables; RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class ErrorSeverityAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ErrorSeverityAttribute() : base()
		{
			// No version below v25 gets a key, so indexer reads for earlier versions throw
			// KeyNotFoundException.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v25] = new string[] {"W", "I", "E"};
			validVersionCodes[HL7Version.v251] = new string[] {"W", "I", "E"};
			validVersionCodes[HL7Version.v26] = new string[] {"W", "I", "E", "F"};
			validVersionCodes[HL7Version.v27] = new string[] {"W", "I", "E", "F"};
			validVersionCodes[HL7Version.v28] = new string[] {"W", "I", "E", "F"};
			validVersionCodes[HL7Version.v281] = new string[] {"W", "I", "E", "F"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Warning", "Information", "Error"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Warning", "Information", "Error"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Warning", "Information", "Error", "Fatal Error"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Warning", "Information", "Error", "Fatal Error"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Warning", "Information", "Error", "Fatal Error"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Warning", "Information", "Error", "Fatal Error"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Always returns an empty array, whatever the input.
			return new ValidationIssue[] {};
		}
	}
}
