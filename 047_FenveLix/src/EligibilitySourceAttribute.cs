/*
 * Declares a rule attribute that fills, for each of nine HL7 versions from v23 to v281, a User
 * table type, the codes "1" to "7" and seven parallel descriptions. The constructor is the only
 * code that writes these private dictionaries. RunRule does not read them and returns an empty
 * issue array for any field, owner or value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix {
  public class EligibilitySourceAttribute : RuleAttribute {

    /// <summary>
    /// Every version holds its own seven-element array with the same contents.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

    /// <summary>
    /// Each version's description array is parallel to its code array, with the same length and
    /// order.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

    /// <summary>
    /// All nine versions are User tables in this attribute.
    /// </summary>
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public EligibilitySourceAttribute() {
      // Keys run from v23 to v281, so an earlier version is absent and reading it through the
      // indexer throws KeyNotFoundException.
      tableVersionTypes[HL7Version.v23] = HL7TableType.User;
      tableVersionTypes[HL7Version.v231] = HL7TableType.User;
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

      // Because the codes run from "1" to "7", each code's index is its numeric value minus one.
      // Example: "5" is at index 4.
      validVersionCodes[HL7Version.v23] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v231] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v24] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v25] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v251] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v26] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v27] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v28] = new string[] { "1", "2", "3", "4", "5", "6", "7" };
      validVersionCodes[HL7Version.v281] = new string[] { "1", "2", "3", "4", "5", "6", "7" };

      // Index 4 here is "Signed statement on file", which matches code "5". v23 capitalises the
      // sixth entry as "Verbal Information", and every later version writes "Verbal information".
      validVersionDescriptions[HL7Version.v23] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal Information", "None" };
      // A case-sensitive comparison of the sixth description therefore gives different results for
      // v23 and for v231 onward.
      validVersionDescriptions[HL7Version.v231] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v24] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v25] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v251] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v26] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v27] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v28] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
      validVersionDescriptions[HL7Version.v281] = new string[] { "Insurance company", "Employer", "Insured presented policy", "Insured presented card", "Signed statement on file", "Verbal information", "None" };
    }

    /// <summary>
    /// Returns a new empty array and performs no checks against the tables.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
      return new ValidationIssue[] { };
    }
  }
}
