/*
 * Declares a rule attribute that loads, for HL7 versions v26, v27, v28 and v281, three codes with
 * matching descriptions and a User table type. Nothing in the class reads these tables back, and
 * RunRule returns no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix;
public class DRGStatusPatientAttribute : RuleAttribute {

	/// <summary>
	/// Private per-instance maps, filled only in the constructor.
	/// </summary>
	Dictionary<HL7Version, string[]> validVersionCodes = new();
	Dictionary<HL7Version, string[]> validVersionDescriptions = new();
	Dictionary<HL7Version, HL7TableType> tableVersionTypes = new();

  public DRGStatusPatientAttribute() {
    tableVersionTypes[HL7Version.v26] = HL7TableType.User;
    tableVersionTypes[HL7Version.v27] = HL7TableType.User;
    tableVersionTypes[HL7Version.v28] = HL7TableType.User;
    tableVersionTypes[HL7Version.v281] = HL7TableType.User;
    // These codes start at "1", so index = code − 1. Example: "2" is at index 1 and pairs with
    // "Short length of stay".
    validVersionCodes[HL7Version.v26] = new string[] { "1", "2", "3" };
    validVersionCodes[HL7Version.v27] = new string[] { "1", "2", "3" };
    validVersionCodes[HL7Version.v28] = new string[] { "1", "2", "3" };
    validVersionCodes[HL7Version.v281] = new string[] { "1", "2", "3" };
    validVersionDescriptions[HL7Version.v26] = new string[] { "Normal length of stay", "Short length of stay", "Long length of stay" };
    validVersionDescriptions[HL7Version.v27] = new string[] { "Normal length of stay", "Short length of stay", "Long length of stay" };
    validVersionDescriptions[HL7Version.v28] = new string[] { "Normal length of stay", "Short length of stay", "Long length of stay" };
    validVersionDescriptions[HL7Version.v281] = new string[] { "Normal length of stay", "Short length of stay", "Long length of stay" };
  }

  /// <summary>
  /// Produces a new empty ValidationIssue array regardless of its arguments.
  /// </summary>
  public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
    return new ValidationIssue[] { };
  }
}
