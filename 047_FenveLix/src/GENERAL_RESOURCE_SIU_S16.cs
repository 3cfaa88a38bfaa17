namespace FenveLix {

using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;

/// <summary>
/// Resource group with one AIG and optional repeating NTE notes. Attributes here cover v23 only.
/// </summary>
[DataContract]
public class GENERAL_RESOURCE_SIU_S16 : AbstractGroup {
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
        // AIG is read first, then NTE, matching the order of segments on the stack. The notes
        // become an array.
        this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    }

    /// <summary>
    /// Checks if top segment of available data is required by the group (or would match one of
    /// its optional ones).
    /// </summary>
    /// <returns>true iff one of the next segments in available data is a member of the group</returns>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        // The segment name is tested as a case-insensitive prefix of the raw segment text.
        var AIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
    // A required AIG makes the result depend on AIG alone. An NTE at the top then returns false.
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
    /// Fills the static required map once, by reflection over this class's HL7Field attributes.
    /// </summary>
    static GENERAL_RESOURCE_SIU_S16() {
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S16));
	}

    

    public override string GetER7(HL7ParserOptions options) {
		// Skipping null or empty children keeps blank segments out of the output. With no children
		// set, the output is empty.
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
        // Segments are joined by "\r" with no trailing separator. Three parts give two separators.
        return string.Join("\r", ret.ToArray());
	}
}
}
