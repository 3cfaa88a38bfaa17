/*
 * Declares a rule attribute that holds a three-entry code table for HL7 versions v26, v27, v28 and
 * v281, each marked as a User table. The constructor fills the tables when the attribute is
 * created, and RunRule reports no issues for any value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix;

public class DRGProcedureRelevanceAttribute : RuleAttribute {

  /// <summary>
  /// Keyed by version and kept in step with validVersionDescriptions: the code at an index is
  /// described by the text at the same index in the other dictionary.
  /// </summary>
  Dictionary<HL7Version, string[]> validVersionCodes = new();
  Dictionary<HL7Version, string[]> validVersionDescriptions = new();
  Dictionary<HL7Version, HL7TableType> tableVersionTypes = new();

  /// <summary>
  /// Assigning through the indexer adds a key or replaces an existing one, so a repeated version
  /// line keeps the last array. Example: under v28, "1" sits at index 1 and pairs with "Operation
  /// relevant procedure".
  /// </summary>
  public DRGProcedureRelevanceAttribute() {
    tableVersionTypes[HL7Version.v26] = HL7TableType.User;
    tableVersionTypes[HL7Version.v27] = HL7TableType.User;
    tableVersionTypes[HL7Version.v28] = HL7TableType.User;
    tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2" };
    validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2" };
    validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2" };
    validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2" };

    validVersionDescriptions[HL7Version.v26] = new string[] { "Neither operation relevant nor non-operation relevant procedure", "Operation relevant procedure", "Non-operation relevant procedure" };
    validVersionDescriptions[HL7Version.v27] = new string[] { "Neither operation relevant nor non-operation relevant procedure", "Operation relevant procedure", "Non-operation relevant procedure" };
    validVersionDescriptions[HL7Version.v28] = new string[] { "Neither operation relevant nor non-operation relevant procedure", "Operation relevant procedure", "Non-operation relevant procedure" };
    validVersionDescriptions[HL7Version.v281] = new string[] { "Neither operation relevant nor non-operation relevant procedure", "Operation relevant procedure", "Non-operation relevant procedure" };
  }
  /// <summary>
  /// The tables are not consulted here, and the result is always a fresh, empty ValidationIssue
  /// array.
  /// </summary>
  public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
    return new ValidationIssue[] { };
  }
}
