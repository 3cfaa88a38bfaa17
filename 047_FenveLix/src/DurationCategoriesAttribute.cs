/*
 * Declares a rule attribute that builds a duration-category table for nine HL7 versions, from v23
 * to v281. v23 is the only version typed as an HL7 table and carries a one-element list. Each of
 * the other versions is a User table with 26 codes and 26 descriptions paired by index. Codes and
 * descriptions must stay aligned when either list is edited. RunRule ignores all of it and returns
 * an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix {
  public class DurationCategoriesAttribute : RuleAttribute {

    /// <summary>
    /// Maps each version to its accepted code strings, which are kept in the same order as the
    /// descriptions.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

    /// <summary>
    /// Maps each version to description texts, where position i describes code i of the same
    /// version.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

    /// <summary>
    /// Records whether each version's table is an HL7 or a User table.
    /// </summary>
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public DurationCategoriesAttribute() {
      // The table type varies by version here: v23 is HL7, and each later version is User.
      tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v231] = HL7TableType.User;
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

      // v23 holds a single-element code array and a single-element description array, unlike the
      // 26-entry lists of later versions.
      validVersionCodes[HL7Version.v23] = new string[] { "" };
      // The v231 list has 26 codes, but its second code is the string "* (star)" rather than the
      // "*" used from v24 on. An exact string match of "*" finds nothing under v231.
      validVersionCodes[HL7Version.v231] = new string[] { "PT", "* (star)", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      // Worked pairing: "1L" is at index 23, so its description is element 23, "1 months (30
      // days)". "2.5H" is at index 5.
      validVersionCodes[HL7Version.v24] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      validVersionCodes[HL7Version.v25] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      validVersionCodes[HL7Version.v251] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      validVersionCodes[HL7Version.v26] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      validVersionCodes[HL7Version.v27] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      validVersionCodes[HL7Version.v28] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };
      validVersionCodes[HL7Version.v281] = new string[] { "PT", "*", "30M", "1H", "2H", "2.5H", "3H", "4H", "5H", "6H", "7H", "8H", "12H", "24H", "2D", "3D", "4D", "5D", "6D", "1W", "2W", "3W", "4W", "1L", "2L", "3L" };

      validVersionDescriptions[HL7Version.v23] = new string[] { "" };
      // The v231 description at index 1 has no "(asterisk)" prefix, while later versions include
      // it.
      validVersionDescriptions[HL7Version.v231] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      // The text at index 5 is spelled differently in v24 than in v231 and v25, so descriptions
      // should be matched by index rather than by their text.
      validVersionDescriptions[HL7Version.v24] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "21/2 hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      validVersionDescriptions[HL7Version.v25] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      // From v251 through v281, the index 5 description uses one shared spelling that differs from
      // the earlier versions. All other entries are the same as in v25.
      validVersionDescriptions[HL7Version.v251] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2Â½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      validVersionDescriptions[HL7Version.v26] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2Â½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      validVersionDescriptions[HL7Version.v27] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2Â½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      validVersionDescriptions[HL7Version.v28] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2Â½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
      validVersionDescriptions[HL7Version.v281] = new string[] { "To identify measures at a point in time.  This is a synonym for \"spot\" or \"random\" as applied to urine measurements.", "(asterisk) Life of the \"unit.\"  Used for blood products.", "30 minutes", "1 hour", "2 hours", "2Â½ hours", "3 hours", "4 hours", "5 hours", "6 hours", "7 hours", "8 hours", "12 hours", "24 hours", "2 days", "3 days", "4 days", "5 days", "6 days", "1 week", "2 weeks", "3 weeks", "4 weeks", "1 months (30 days)", "2 months", "3 months" };
    }

    /// <summary>
    /// Performs no lookup in the tables and returns a new empty ValidationIssue array for all
    /// inputs.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
      return new ValidationIssue[] { };
    }
  }
}
