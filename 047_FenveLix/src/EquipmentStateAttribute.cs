/*
 * Keeps the equipment state codes and their descriptions for each HL7 version from v24 to v281,
 * all as HL7 tables, in three version-keyed dictionaries filled by the constructor. Within a
 * version, codes and descriptions line up by index. RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EquipmentStateAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EquipmentStateAttribute() : base()
		{
			// No v23 or v231 key is set in any of the three dictionaries, so a Dictionary indexer
			// read for those versions throws KeyNotFoundException; TryGetValue or ContainsKey
			// avoids that.
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// The first nine codes, PU to ES, keep the same order and descriptions in every
			// version, so their indexes 0 to 8 are stable from v24 to v281.
			validVersionCodes[HL7Version.v24] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES"};
			validVersionCodes[HL7Version.v25] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES"};
			validVersionCodes[HL7Version.v251] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES"};
			// v26 appends a tenth entry of three ASCII dots, described as "(null) No state
			// change". v27 uses a single ellipsis character instead, which is a different string
			// under ordinal comparison.
			validVersionCodes[HL7Version.v26] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES", "..."};
			validVersionCodes[HL7Version.v27] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES", "…"};
			// v28 drops that tenth entry and adds five codes, TS to MA, for 14 in all. Index 9
			// therefore means "Transport stopped" here but the no-change entry in v26 and v27.
			validVersionCodes[HL7Version.v28] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES", "TS", "SS", "SD", "DI", "MA"};
			validVersionCodes[HL7Version.v281] = new string[] {"PU", "IN", "ID", "CO", "OP", "CL", "PA", "PD", "ES", "TS", "SS", "SD", "DI", "MA"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped", "(null) No state change"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped", "(null) No state change"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped", "Transport stopped", "Sampling stopped", "Shutting down", "Diagnose", "Maintenance"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Powered Up", "Initializing", "Idle", "Configuring", "Normal Operation", "Clearing", "Pausing", "Paused", "E-stopped", "Transport stopped", "Sampling stopped", "Shutting down", "Diagnose", "Maintenance"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new empty array for every call.
			return new ValidationIssue[] {};
		}
	}
}
