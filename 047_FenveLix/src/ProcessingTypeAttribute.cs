/*
 * Sets up the processing type table for HL7 versions v24 through v281 only, with two codes per
 * version whose descriptions sit at matching indexes, and marks each version as an HL7 table;
 * RunRule returns an empty issue array for every input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProcessingTypeAttribute : RuleAttribute
  {
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProcessingTypeAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

    	// Valid Codes
    	validVersionCodes[HL7Version.v24] = new string[] {"P","E"};
    	validVersionCodes[HL7Version.v25] = new string[] {"P","E"};
    	validVersionCodes[HL7Version.v251] = new string[] {"P","E"};
    	validVersionCodes[HL7Version.v26] = new string[] {"P","E"};
    	validVersionCodes[HL7Version.v27] = new string[] {"P","E"};
    	validVersionCodes[HL7Version.v28] = new string[] {"P","E"};
    	validVersionCodes[HL7Version.v281] = new string[] {"P","E"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v24] = new string[] {"Regular Production","Evaluation"};
    	validVersionDescriptions[HL7Version.v25] = new string[] {"Regular Production","Evaluation"};
    	validVersionDescriptions[HL7Version.v251] = new string[] {"Regular Production","Evaluation"};
    	validVersionDescriptions[HL7Version.v26] = new string[] {"Regular Production","Evaluation"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"Regular Production","Evaluation"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {"Regular Production","Evaluation"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"Regular Production","Evaluation"};

    }

    /// <summary>
    /// Reports no issues whatever the arguments are.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
