namespace FenveLix {

using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;

/// <summary>
/// Same shape as the S12 group, but attributes are declared only for v23. Field positions and
/// required flags come from those alone.
/// </summary>
[DataContract]
public class GENERAL_RESOURCE_SIU_S13 : AbstractGroup {
    /// <summary>
    /// Mapping of Segment name to whether or not it is required for this message type
    /// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    [DataMember]
    [PropertyClassificationAttribute("43 AIG", 43)]
    [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "AIG")]
    public AIG AIG { get; set; }
    [DataMember]
    [PropertyClassificationAttribute("5 NTE", 5)]
    [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    public NTE[] NTE { get; set; }
    
    /// <summary>
	/// Parse all text segments in the stack to the groups required properties, then
	/// to the optional one.
	/// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        // AIG must come off the stack before NTE to follow the segment order in the message. Notes
        // are then gathered into an array as optional repeats.
        this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    }

    /// <summary>
    /// Checks if top segment of available data is required by the group (or would match one of
    /// its optional ones).
    /// </summary>
    /// <returns>true iff one of the next segments in available data is a member of the group</returns>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        // This is a case-insensitive prefix match on the segment name at the top of the stack.
        var AIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
    // If AIG is required, only an AIG segment can start this group; a leading NTE is refused here.
    if (IsRequired("AIG", options.Version) || AIG)
      return AIG;
    var NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
    if (IsRequired("NTE", options.Version) || NTE)
      return NTE;
    return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }
    public override string HL7ENTITY_TYPE_NAME {
        get { return "GENERAL_RESOURCE"; }
    }
    /// <summary>
    /// Builds the required map once from this type's own attributes. Each group class keeps a
    /// separate map.
    /// </summary>
    static GENERAL_RESOURCE_SIU_S13() {
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S13));
	}

    

    public override string GetER7(HL7ParserOptions options) {
		// Null or empty child renderings are dropped. If AIG and NTE are both absent, this yields
		// an empty string.
		List<string> ret = new  List<string>();
 
        if (this.AIG != null) {
            string child = this.AIG.GetER7(options);
            if (!string.IsNullOrEmpty(child)) {
                ret.Add(child);
            }
        }

        if (this.NTE != null && this.NTE.Length > 0) {
            for(int i=0;i<this.NTE.Length; i++) {
                string child = this.NTE[i].GetER7(options);
				if (!string.IsNullOrEmpty(child)) {
	                ret.Add( child );
				}
            }
        }
        // A carriage return is placed between segments, e.g. AIG plus two notes gives three lines
        // joined by two "\r".
        return string.Join("\r", ret.ToArray());
	}
}
}
