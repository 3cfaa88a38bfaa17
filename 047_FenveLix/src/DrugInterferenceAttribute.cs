/*
 * Declares a rule attribute holding per-version tables for HL7 versions v24 through v281, each a
 * User table. Every version maps to a one-element code array and a one-element description array
 * at the same index. The constructor is the only place the tables are filled, and RunRule returns
 * an empty issue array for any value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix {
  public class DrugInterferenceAttribute : RuleAttribute {

    /// <summary>
    /// Keys here start at v24; reading v23 or v231 through the indexer would throw
    /// KeyNotFoundException.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public DrugInterferenceAttribute() {
      // Seven versions are registered, and all three dictionaries use the same seven keys.
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

      // Each array holds exactly one element. The v251 and v26 code strings match each other but
      // differ from the v27 one.
      validVersionCodes[HL7Version.v24] = new string[] { "" };
      validVersionCodes[HL7Version.v25] = new string[] { "" };
      validVersionCodes[HL7Version.v251] = new string[] { "..." };
      validVersionCodes[HL7Version.v26] = new string[] { "..." };
      validVersionCodes[HL7Version.v27] = new string[] { "…" };
      validVersionCodes[HL7Version.v28] = new string[] { "" };
      validVersionCodes[HL7Version.v281] = new string[] { "" };

      // The description at index 0 goes with the single code at index 0 for the same version.
      validVersionDescriptions[HL7Version.v24] = new string[] { "" };
      validVersionDescriptions[HL7Version.v25] = new string[] { "" };
      validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v28] = new string[] { "" };
      validVersionDescriptions[HL7Version.v281] = new string[] { "" };
    }

    /// <summary>
    /// Returns an empty array whatever the name, owner or value.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
      return new ValidationIssue[] { };
    }
  }
}
