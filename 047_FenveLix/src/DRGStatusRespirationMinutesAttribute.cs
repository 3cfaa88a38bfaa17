/*
 * Declares a rule attribute whose constructor builds version-keyed tables for v26, v27, v28 and
 * v281: a User table type, three codes and three parallel descriptions. RunRule accepts a field
 * name, owner and value and always answers with an empty issue array. This file uses a
 * block-scoped namespace, but the members behave the same as in file-scoped ones.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix {
  public class DRGStatusRespirationMinutesAttribute : RuleAttribute {

    /// <summary>
    /// Each version maps to its own array instance, even where the contents are identical, so
    /// changing one version's array does not affect the others.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public DRGStatusRespirationMinutesAttribute() {
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

      // Codes "0" to "2" match their own indices. Example: "2" at index 2 pairs with "OPS code
      // value used for grouping".
      validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2" };
      validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2" };
      validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2" };
      validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2" };

      validVersionDescriptions[HL7Version.v26] = new string[] { "Respiration minutes not used for grouping", "Listed respiration minutes used for grouping", "OPS code value used for grouping" };
      validVersionDescriptions[HL7Version.v27] = new string[] { "Respiration minutes not used for grouping", "Listed respiration minutes used for grouping", "OPS code value used for grouping" };
      validVersionDescriptions[HL7Version.v28] = new string[] { "Respiration minutes not used for grouping", "Listed respiration minutes used for grouping", "OPS code value used for grouping" };
      validVersionDescriptions[HL7Version.v281] = new string[] { "Respiration minutes not used for grouping", "Listed respiration minutes used for grouping", "OPS code value used for grouping" };
    }

    /// <summary>
    /// The arguments are ignored, and the method returns an empty array.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
      return new ValidationIssue[] { };
    }
  }
}
