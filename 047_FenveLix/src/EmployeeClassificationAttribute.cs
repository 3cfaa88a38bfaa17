/*
 * Declares a rule attribute that holds one-element code and description tables for nine HL7
 * versions, from v23 to v281, each marked as a User table. The tables are written only by the
 * constructor and are not read by RunRule, which returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix {
  public class EmployeeClassificationAttribute : RuleAttribute {

    /// <summary>
    /// Private per-instance map from version to a one-element code array.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public EmployeeClassificationAttribute() {
      // Nine versions share the User table type, and the same nine keys appear in all three
      // dictionaries.
      tableVersionTypes[HL7Version.v23] = HL7TableType.User;
      tableVersionTypes[HL7Version.v231] = HL7TableType.User;
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

      // Versions v23 to v25, v28 and v281 use one identical single code string.
      validVersionCodes[HL7Version.v23] = new string[] { "" };
      validVersionCodes[HL7Version.v231] = new string[] { "" };
      validVersionCodes[HL7Version.v24] = new string[] { "" };
      validVersionCodes[HL7Version.v25] = new string[] { "" };
      // v251 and v26 share one code string, and v27 uses a different one, though all three are
      // described the same way.
      validVersionCodes[HL7Version.v251] = new string[] { "..." };
      validVersionCodes[HL7Version.v26] = new string[] { "..." };
      validVersionCodes[HL7Version.v27] = new string[] { "…" };
      validVersionCodes[HL7Version.v28] = new string[] { "" };
      validVersionCodes[HL7Version.v281] = new string[] { "" };

      validVersionDescriptions[HL7Version.v23] = new string[] { "" };
      validVersionDescriptions[HL7Version.v231] = new string[] { "" };
      validVersionDescriptions[HL7Version.v24] = new string[] { "" };
      validVersionDescriptions[HL7Version.v25] = new string[] { "" };
      // The three versions here pair their single code with "No suggested values defined" at index
      // 0.
      validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v28] = new string[] { "" };
      validVersionDescriptions[HL7Version.v281] = new string[] { "" };
    }

    /// <summary>
    /// Returns an empty array for every call, including calls with null arguments.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
      return new ValidationIssue[] { };
    }
  }
}
