/*
 * Records the processing ID table for nine HL7 versions, v23 through v281, in three dictionaries
 * that the constructor fills: the table type, the valid codes, and their descriptions. Codes and
 * descriptions are parallel arrays, so a code's meaning sits at the same index in the description
 * array of the same version. RunRule, the override of the base rule, does not consult these tables
 * and returns an empty array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProcessingIDAttribute : RuleAttribute
  {
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    /// <summary>
    /// Every version here maps to HL7TableType.HL7, while several other attributes with this layout
    /// use HL7TableType.User.
    /// </summary>
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProcessingIDAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

    	// Valid Codes
    	validVersionCodes[HL7Version.v23] = new string[] {"D","P","T"};
      // The three codes are the same across all nine versions, and each version gets its own array
      // instance.
      validVersionCodes[HL7Version.v231] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v24] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v25] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v251] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v26] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v27] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v28] = new string[] {"D","P","T"};
    	validVersionCodes[HL7Version.v281] = new string[] {"D","P","T"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v23] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v231] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v24] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v25] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v251] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v26] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {"Debugging","Production","Training"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"Debugging","Production","Training"};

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
