using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

/// <summary>
/// The HL7 specified order group for Blood Product Dispense Status Acknowledgment
/// Source: http://hl7.nist.gov/chp/message.php?message_id=29&version_id=5
/// </summary>
[DataContract]
public class ORDER_BRP_O30 : AbstractGroup
{
    /// <summary>
    /// Map to lookup up required from field name
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// Builds the shared required-flag map once for this type from its HL7Field attributes.
    /// </summary>
    static ORDER_BRP_O30()
    {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_BRP_O30));
    }

    /// <summary>
    /// Common Order
    /// </summary>
    [DataMember]
    [PropertyClassification("10 ORC", 10)]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ORC")]
    public ORC ORC { get; set; }

    /// <summary>
    /// Timing
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("11 TIMING", 11)]
    [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "TIMING_BRP_O30")]
    [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "TIMING_BRP_O30")]
    [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "TIMING_BRP_O30")]
    [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "TIMING_BRP_O30")]
    [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "TIMING_BRP_O30")]
    [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "TIMING_BRP_O30")]
    public TIMING_BRP_O30[] TIMING
    {
        get;
        set;
    }

    /// <summary>
    /// Blood Product Order
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("15 BPO", 15)]
    [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "BPO")]
    [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "BPO")]
    public BPO BPO { get; set; }

    /// <summary>
    /// Blood Product Dispense Status
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("16 BPX", 16)]
    [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "BPX")]
    [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "BPX")]
    [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "BPX")]
    [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "BPX")]
    [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "BPX")]
    [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "BPX")]
    public BPX[] BPX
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
        // ORC is required in every listed version; TIMING, BPO and BPX are optional, so parsing
        // goes on when they are absent.
        ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        // TIMING is parsed as repeats of the subgroup, each entry holding its own segments.
        TIMING = ProcessGroupArray<TIMING_BRP_O30>(availableData, options, "TIMING");
        BPO = PopSegmentParseAndCheckRequired<BPO>(availableData, options, "BPO");
        // BPX repeats, so every BPX segment in a row is taken.
        BPX = PopSegmentParseAndCheckRequiredArray<BPX>(availableData, options, "BPX");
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
        // Returns on the first member that is required or matches; since ORC is required, only a
        // segment starting with ORC, in any letter case, opens this group.
        if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        // Made only to ask the subgroup whether it can start with this segment; discarded
        // afterwards.
        var TIMING_BRP_O30_TMP = new TIMING_BRP_O30();
        if (IsRequired("TIMING", options.Version) || TIMING_BRP_O30_TMP.CanConsume(availableData, options)) return TIMING_BRP_O30_TMP.CanConsume(availableData, options);
        if (IsRequired("BPO", options.Version) || availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("BPX", options.Version) || availableData.StartsWith("BPX", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("BPX", StringComparison.OrdinalIgnoreCase);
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
        // Writes in the same order the parser reads, so the text round-trips.
        var segments = new List<string>();
        if (ORC != null)
        {
            var ORC_TMP = ORC.GetER7(options);
            // Null or empty segment text is skipped rather than written as a blank segment.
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
        if (BPX != null && BPX.Length != 0)
        {
            for (int i = 0; i < BPX.Length; i++)
            {
                var BPX_TMP = BPX[i].GetER7(options);
                if(!string.IsNullOrEmpty(BPX_TMP)) segments.Add(BPX_TMP);
            }
        }
        // Joined with carriage returns and no trailing separator; no segments gives an empty
        // string.
        return string.Join("\r", segments.ToArray());
    }

}
