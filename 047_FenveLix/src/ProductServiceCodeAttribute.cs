/*
 * Records the product/service code table, a user table, for v26 through v281 only, each version
 * with one code and one matching description; RunRule returns an empty issue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProductServiceCodeAttribute : RuleAttribute
  {
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProductServiceCodeAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    	// Valid Codes
    	validVersionCodes[HL7Version.v26] = new string[] {"..."};
    	// A single ellipsis character, not the three periods stored for v26, so the two entries
    	// are different strings.
    	validVersionCodes[HL7Version.v27] = new string[] {"…"};
    	validVersionCodes[HL7Version.v28] = new string[] {""};
    	validVersionCodes[HL7Version.v281] = new string[] {""};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {""};
    	validVersionDescriptions[HL7Version.v281] = new string[] {""};

    }

    /// <summary>
    /// Returns zero issues; the tables are not consulted.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
