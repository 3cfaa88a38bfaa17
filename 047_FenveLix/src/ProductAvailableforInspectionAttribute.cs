/*
 * Holds the per-version table for product availability for inspection, marked as a user table, for
 * eight versions from v23 through v281. Each version gets a one-entry code array and a matching
 * one-entry description array rather than a list of codes. RunRule returns an empty issue array
 * without looking at these tables.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProductAvailableforInspectionAttribute : RuleAttribute
  {
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProductAvailableforInspectionAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v23] = HL7TableType.User;
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    	// Valid Codes
    	validVersionCodes[HL7Version.v23] = new string[] {""};
    	validVersionCodes[HL7Version.v24] = new string[] {""};
    	validVersionCodes[HL7Version.v25] = new string[] {""};
    	// v251 and v26 store three periods while v27 stores a single ellipsis character, so the
    	// two are different strings; the descriptions at the same index read "No suggested values
    	// defined".
    	validVersionCodes[HL7Version.v251] = new string[] {"..."};
    	validVersionCodes[HL7Version.v26] = new string[] {"..."};
    	validVersionCodes[HL7Version.v27] = new string[] {"…"};
    	validVersionCodes[HL7Version.v28] = new string[] {""};
    	validVersionCodes[HL7Version.v281] = new string[] {""};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v23] = new string[] {""};
    	validVersionDescriptions[HL7Version.v24] = new string[] {""};
    	validVersionDescriptions[HL7Version.v25] = new string[] {""};
    	validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
    	validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {""};
    	validVersionDescriptions[HL7Version.v281] = new string[] {""};

    }

    /// <summary>
    /// Returns zero issues for any input.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
