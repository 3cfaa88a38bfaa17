/*
 * Declares a rule attribute that builds, per instance, three tables keyed by HL7 version (v26,
 * v27, v28 and v281): a table type, a list of five codes and a list of matching descriptions. The
 * constructor fills every table, and RunRule returns an empty issue array without reading any of
 * them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix;
public class DRGProcedureDeterminationStatusAttribute : RuleAttribute {
  /// <summary>
  /// Codes and descriptions are parallel arrays under the same version key, so index i of one pairs
  /// with index i of the other; for example, index 3 pairs "3" with "Invalid for this gender".
  /// </summary>
  Dictionary<HL7Version, string[]> validVersionCodes = new();
  Dictionary<HL7Version, string[]> validVersionDescriptions = new();
  /// <summary>
  /// Only the four versions set in the constructor are keys, so reading another version through the
  /// indexer throws KeyNotFoundException.
  /// </summary>
  Dictionary<HL7Version, HL7TableType> tableVersionTypes = new();

  public DRGProcedureDeterminationStatusAttribute() {
    tableVersionTypes[HL7Version.v26] = HL7TableType.User;
    tableVersionTypes[HL7Version.v27] = HL7TableType.User;
    tableVersionTypes[HL7Version.v28] = HL7TableType.User;
    tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2", "3", "4" };
    validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2", "3", "4" };
    validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2", "3", "4" };
    validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2", "3", "4" };

    validVersionDescriptions[HL7Version.v26] = new string[] { "Valid code", "Invalid code", "Not used", "Invalid for this gender", "Invalid for this age" };
    validVersionDescriptions[HL7Version.v27] = new string[] { "Valid code", "Invalid code", "Not used", "Invalid for this gender", "Invalid for this age" };
    validVersionDescriptions[HL7Version.v28] = new string[] { "Valid code", "Invalid code", "Not used", "Invalid for this gender", "Invalid for this age" };
    validVersionDescriptions[HL7Version.v281] = new string[] { "Valid code", "Invalid code", "Not used", "Invalid for this gender", "Invalid for this age" };
  }

  /// <summary>
  /// Returns a new empty array for every call, whether or not name, owningObject or value is null.
  /// </summary>
  public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
    return new ValidationIssue[] { };
  }
}
