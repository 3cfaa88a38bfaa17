/*
 * Models a group of one AIG segment followed by any number of NTE segments, read from and written
 * to segment text. CanConsume tests a single line so a caller can decide whether this group should
 * take it. ConsumeTextSegmentsForGroup then pops the AIG and the NTE lines from a stack shared
 * with the caller. GetER7 writes them back in the same order, one segment per carriage return.
 */
namespace FenveLix {

using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;

[DataContract]
public class GENERAL_RESOURCE_SIU_S12 : AbstractGroup {
    /// <summary>
    /// Mapping of Segment name to whether or not it is required for this message type
    /// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// AIG is marked required and non-repeating for every listed version, but its position changes:
    /// 43 under v23, 20 under v251.
    /// </summary>
    [DataMember]
    [PropertyClassification("43 AIG", 43)]
    [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "AIG")]
    [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "AIG")]
    public AIG AIG { get; set; }
    /// <summary>
    /// NTE repeats and is optional, so zero or many lines fill this array.
    /// </summary>
    [DataMember]
    [PropertyClassification("5 NTE", 5)]
    [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    public NTE[] NTE { get; set; }
    
    /// <summary>
	/// Parse all text segments in the stack to the groups required properties, then
	/// to the optional one.
	/// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        // AIG is popped before the NTE run, the same order GetER7 writes them in.
        this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    }

    /// <summary>
    /// Checks if top segment of available data is required by the group (or would match one of
    /// its optional ones).
    /// </summary>
    /// <returns>true iff one of the next segments in available data is a member of the group</returns>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        // The segment-name match ignores case, so a line starting "aig|" counts as AIG.
        var AIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
    // If AIG counts as required for the version, the result is decided here. For example, the line
    // "NTE|1" then returns false without reaching the NTE test.
    if (IsRequired("AIG", options.Version) || AIG)
      return AIG;
    var NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
    if (IsRequired("NTE", options.Version) || NTE)
      return NTE;
    // Reached only when neither segment is required and the line matches neither name.
    return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }
    public override string HL7ENTITY_TYPE_NAME {
        get { return "GENERAL_RESOURCE"; }
    }
    /// <summary>
    /// The static constructor builds the map once for the type, and every instance shares it
    /// through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    static GENERAL_RESOURCE_SIU_S12() {
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S12));
	}

    

    public override string GetER7(HL7ParserOptions options) {
		List<string> ret = new  List<string>();
 
        if (this.AIG != null) {
            string child = this.AIG.GetER7(options);
            // Empty child output is skipped, so no blank segment line is written.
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
        // Segments are joined with "\r": one AIG and two NTE give "AIG…\rNTE…\rNTE…". With neither
        // segment present, the result is an empty string.
        return string.Join("\r", ret.ToArray());
	}
}
}
