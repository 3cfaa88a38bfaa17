using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

/// <summary>
/// The HL7 specified order group for Blood Product Transfusion/Disposition Acknowledgment
/// Source: http://hl7.nist.gov/chp/message.php?message_id=30&version_id=5
/// </summary>
[DataContract]
public class ORDER_BRT_O32 : AbstractGroup
{
    /// <summary>
    /// Map to lookup up required from field name
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// Builds the shared required-flag map once for this type from its HL7Field attributes.
    /// </summary>
    static ORDER_BRT_O32()
    {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_BRT_O32));
    }

    /// <summary>
    /// Common Order
    /// </summary>
    [DataMember]
    [PropertyClassification("9 ORC", 9)]
    [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ORC")]
    public ORC ORC { get; set; }

    /// <summary>
    /// Timing
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("10 TIMING", 10)]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "TIMING_BRT_O32")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "TIMING_BRT_O32")]
    [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "TIMING_BRT_O32")]
    [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "TIMING_BRT_O32")]
    [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "TIMING_BRT_O32")]
    [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "TIMING_BRT_O32")]
    public TIMING_BRT_O32[] TIMING
    {
        get;
        set;
    }

    /// <summary>
    /// Blood Product Order
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("14 BPO", 14)]
    [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "BPO")]
    public BPO BPO { get; set; }

    /// <summary>
    /// Blood Product Transfusion/Disposition
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("15 BTX", 15)]
    [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "BTX")]
    [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "BTX")]
    [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "BTX")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "BTX")]
    [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "BTX")]
    [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "BTX")]
    public BTX[] BTX
    {
        get;
        set;
    }

    /// <summary>
    /// Parses all the segments specified for this group and sets their respective properties within this class
    /// </summary>
    /// <param name="availableData">All of the segments that could appear in this group</param>
    /// <param name="options">Ordered list of all arguments passed into the parser</param>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        // ORC is required in every listed version; TIMING, BPO and BTX are optional, so missing
        // ones leave their property unset.
        ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        // TIMING is parsed as repeats of the subgroup type.
        TIMING = ProcessGroupArray<TIMING_BRT_O32>(availableData, options, "TIMING");
        BPO = PopSegmentParseAndCheckRequired<BPO>(availableData, options, "BPO");
        // BTX repeats, so every BTX segment in a row is taken.
        BTX = PopSegmentParseAndCheckRequiredArray<BTX>(availableData, options, "BTX");
    }

    /// <summary>
    /// Determines if the top segment in the availableData stack is associated with this group.
    /// </summary>
    /// <param name="availableData">Top segment of the stack of segements to be consumed (Do not Modify!!)</param>
    /// <param name="options">Ordered list of all arguments passed into the parser</param>
    /// <returns>
    /// true if the group contains the correct segment
    /// </returns>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        // The first member that is required or matches decides; with ORC required, only a segment
        // starting with ORC, in any letter case, opens this group.
        if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        // Made only to ask the subgroup whether it can start with this segment; discarded
        // afterwards.
        var TIMING_BRT_O32_TMP = new TIMING_BRT_O32();
        if (IsRequired("TIMING", options.Version) || TIMING_BRT_O32_TMP.CanConsume(availableData, options)) return TIMING_BRT_O32_TMP.CanConsume(availableData, options);
        if (IsRequired("BPO", options.Version) || availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("BTX", options.Version) || availableData.StartsWith("BTX", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("BTX", StringComparison.OrdinalIgnoreCase);
        // Reached when nothing is required and nothing matches.
        return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

    public override string HL7ENTITY_TYPE_NAME => "ORDER";

    /// <summary>
    /// Returns the HL7 v2.x string representation. /r seperated segments.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        // Writes in parse order so the output reads back into the same properties.
        var segments = new List<string>();
        if (ORC != null)
        {
            var ORC_TMP = ORC.GetER7(options);
            // Null or empty segment text is skipped so no blank segment is written.
            if(!string.IsNullOrEmpty(ORC_TMP)) segments.Add(ORC_TMP);
        }
        // A null or zero-length array writes nothing.
        if (TIMING != null && TIMING.Length != 0)
        {
            for (int i = 0; i < TIMING.Length; i++)
            {
                var TIMING_TMP = TIMING[i].GetER7(options);
                if(!string.IsNullOrEmpty(TIMING_TMP)) segments.Add(TIMING_TMP);
            }
        }
        if (BPO != null)
        {
            var BPO_TMP = BPO.GetER7(options);
            if(!string.IsNullOrEmpty(BPO_TMP)) segments.Add(BPO_TMP);
        }
        if (BTX != null && BTX.Length != 0)
        {
            for (int i = 0; i < BTX.Length; i++)
            {
                var BTX_TMP = BTX[i].GetER7(options);
                if(!string.IsNullOrEmpty(BTX_TMP)) segments.Add(BTX_TMP);
            }
        }
        // Joined with carriage returns and no trailing separator; no segments gives an empty
        // string.
        return string.Join("\r", segments.ToArray());
    }

}
