/*
 * Builds the production class code table for HL7 versions v24 through v281, each marked as a user
 * table, with twelve codes and twelve descriptions paired by index. The lists are the same in
 * every version, and each is stored as a separate array. RunRule overrides the base rule and
 * returns an empty issue array without reading the tables.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProductionClassCodeAttribute : RuleAttribute
  {
    /// <summary>
    /// Lookups go by HL7Version; with no v23 or v231 entries, each of the three dictionaries holds
    /// seven keys.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProductionClassCodeAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v24] = HL7TableType.User;
      tableVersionTypes[HL7Version.v25] = HL7TableType.User;
      tableVersionTypes[HL7Version.v251] = HL7TableType.User;
      tableVersionTypes[HL7Version.v26] = HL7TableType.User;
      tableVersionTypes[HL7Version.v27] = HL7TableType.User;
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    	// Valid Codes
    	validVersionCodes[HL7Version.v24] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};
    	validVersionCodes[HL7Version.v25] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};
    	validVersionCodes[HL7Version.v251] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};
    	validVersionCodes[HL7Version.v26] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};
    	validVersionCodes[HL7Version.v27] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};
    	validVersionCodes[HL7Version.v28] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};
    	validVersionCodes[HL7Version.v281] = new string[] {"BR","DA","DR","DU","LY","MT","OT","PL","RA","SH","NA","U"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v24] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};
    	validVersionDescriptions[HL7Version.v25] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};
    	validVersionDescriptions[HL7Version.v251] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};
    	validVersionDescriptions[HL7Version.v26] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"Breeding/genetic stock","Dairy","Draft","Dual Purpose","Layer, Includes Multiplier flocks","Meat","Other","Pleasure","Racing","Show","Not Applicable","Unknown"};

    }

    /// <summary>
    /// Returns a new zero-length array for every call.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
