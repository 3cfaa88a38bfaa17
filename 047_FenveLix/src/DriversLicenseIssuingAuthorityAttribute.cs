/*
 * Declares a rule attribute that stores per-version code and description tables for eight HL7
 * versions, from v231 to v281, each typed as a User table. Only v231 holds a multi-entry list.
 * Every later version holds a one-element code array paired with a one-element description array.
 * RunRule returns an empty issue array and does not read these tables.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix {
  public class DriversLicenseIssuingAuthorityAttribute : RuleAttribute {

    /// <summary>
    /// Private to the attribute and rebuilt for each new instance by the constructor.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public DriversLicenseIssuingAuthorityAttribute() {
      // The set of keys begins at v231, so looking up an earlier version through the indexer
      // throws KeyNotFoundException.
      tableVersionTypes[HL7Version.v231] = HL7TableType.User;
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

      // Under v231, three codes pair by index with three descriptions; for example, "SD" at index
      // 1 maps to "Shut down".
      validVersionCodes[HL7Version.v231] = new string[] { "SU", "SD", "M" };
      validVersionCodes[HL7Version.v24] = new string[] { "" };
      validVersionCodes[HL7Version.v25] = new string[] { "" };
      // The v251, v26 and v27 entries pair their single code with "No suggested values defined";
      // the code strings for v251 and v26 are not the same as the one for v27.
      validVersionCodes[HL7Version.v251] = new string[] { "..." };
      validVersionCodes[HL7Version.v26] = new string[] { "..." };
      validVersionCodes[HL7Version.v27] = new string[] { "…" };
      validVersionCodes[HL7Version.v28] = new string[] { "" };
      validVersionCodes[HL7Version.v281] = new string[] { "" };

      validVersionDescriptions[HL7Version.v231] = new string[] { "Start up", "Shut down", "Migrates to different CPU" };
      validVersionDescriptions[HL7Version.v24] = new string[] { "" };
      validVersionDescriptions[HL7Version.v25] = new string[] { "" };
      validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
      validVersionDescriptions[HL7Version.v28] = new string[] { "" };
      validVersionDescriptions[HL7Version.v281] = new string[] { "" };
    }

    /// <summary>
    /// Always returns a new, empty array.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
      return new ValidationIssue[] { };
    }
  }
}
