/*
 * Declares a rule attribute whose constructor loads a seven-entry code table for HL7 versions v26
 * through v281, along with parallel descriptions and a User table type for each version. RunRule
 * takes a field name, its owning object and its value, and returns no issues whatever they hold.
 * The three dictionaries are private, so only this class can read them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix;

public class DRGStatusFinancialCalculationAttribute : RuleAttribute {
  /// <summary>
  /// All three dictionaries share the same four version keys, set in the constructor below.
  /// </summary>
  Dictionary<HL7Version, string[]> validVersionCodes = new();
  Dictionary<HL7Version, string[]> validVersionDescriptions = new();
  Dictionary<HL7Version, HL7TableType> tableVersionTypes = new();

  public DRGStatusFinancialCalculationAttribute() {
    tableVersionTypes[HL7Version.v26] = HL7TableType.User;
    tableVersionTypes[HL7Version.v27] = HL7TableType.User;
    tableVersionTypes[HL7Version.v28] = HL7TableType.User;
    tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    // The codes are two-digit strings and do not run in an unbroken sequence, so a code's position
    // cannot be computed from its numeric value: "05" is at index 4, and "10" is at index 5.
    validVersionCodes[HL7Version.v26] = new string[] { "00", "01", "03", "04", "05", "10", "11" };
    validVersionCodes[HL7Version.v27] = new string[] { "00", "01", "03", "04", "05", "10", "11" };
    validVersionCodes[HL7Version.v28] = new string[] { "00", "01", "03", "04", "05", "10", "11" };
    validVersionCodes[HL7Version.v281] = new string[] { "00", "01", "03", "04", "05", "10", "11" };

    // Each description array has seven entries in the same order as the codes. Index 4 ("05") maps
    // to "Invalid length of stay", and index 6 ("11") maps to "No relative weight found for
    // department (type)".
    validVersionDescriptions[HL7Version.v26] = new string[] { "Effective weight calculated", "Hospital specific contract", "Eeffective weight for transfer/referral calculated", "Referral from other hospital based on a cooperation (no DRG reimbursement)", "Invalid length of stay", "No information/entry in cost data for this DRG", "No relative weight found for department (type)" };
    validVersionDescriptions[HL7Version.v27] = new string[] { "Effective weight calculated", "Hospital specific contract", "Eeffective weight for transfer/referral calculated", "Referral from other hospital based on a cooperation (no DRG reimbursement)", "Invalid length of stay", "No information/entry in cost data for this DRG", "No relative weight found for department (type)" };
    validVersionDescriptions[HL7Version.v28] = new string[] { "Effective weight calculated", "Hospital specific contract", "Eeffective weight for transfer/referral calculated", "Referral from other hospital based on a cooperation (no DRG reimbursement)", "Invalid length of stay", "No information/entry in cost data for this DRG", "No relative weight found for department (type)" };
    validVersionDescriptions[HL7Version.v281] = new string[] { "Effective weight calculated", "Hospital specific contract", "Eeffective weight for transfer/referral calculated", "Referral from other hospital based on a cooperation (no DRG reimbursement)", "Invalid length of stay", "No information/entry in cost data for this DRG", "No relative weight found for department (type)" };
  }
  /// <summary>
  /// Returns an empty array for every input and leaves the tables untouched.
  /// </summary>
  public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
    return new ValidationIssue[] { };
  }
}
