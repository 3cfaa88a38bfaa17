/*
 * Models one order group of an HL7 blood product dispense status message as typed members: ORC,
 * TIMING subgroups, BPO, NTE notes, PRODUCT subgroups, and PRT, which has attributes only for v2.7
 * and later. A parent parser first calls CanConsume with the top segment text to decide whether
 * this group starts there. It then calls ConsumeTextSegmentsForGroup, which pops segments from a
 * shared stack in a fixed member order. GetER7 writes the members back out in that same order. The
 * required-flag map is built once per type from the member attributes and handed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

/// <summary>
/// The HL7 specified order group for Blood Product Dispense Status
/// Source: http://hl7.nist.gov/chp/message.php?message_id=28&version_id=5
/// </summary>
[DataContract]
public class ORDER_BPS_O29 : AbstractGroup
{
    /// <summary>
    /// Map to lookup up required from field name
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// Runs once, before the type is first used, so every instance shares a single map built from
    /// this class's attributes rather than rescanning them per object.
    /// </summary>
    static ORDER_BPS_O29()
    {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        // Fills the empty map from the attributes declared on this type, so changing an HL7Field
        // attribute changes what the map holds.
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_BPS_O29));
    }

    /// <summary>
    /// Common Order
    /// </summary>
    [DataMember]
    [PropertyClassification("14 ORC", 14)]
    [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ORC")]
    public ORC ORC { get; set; }

    /// <summary>
    /// Timing
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("15 TIMING", 15)]
    [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "TIMING_BPS_O29")]
    [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "TIMING_BPS_O29")]
    [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "TIMING_BPS_O29")]
    [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "TIMING_BPS_O29")]
    [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "TIMING_BPS_O29")]
    [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "TIMING_BPS_O29")]
    public TIMING_BPS_O29[] TIMING
    {
        // Holds the parsed TIMING subgroups in stream order; GetER7 treats null and an empty array
        // alike and writes nothing for them.
        get;
        set;
    }

    /// <summary>
    /// Blood Product Order
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("19 BPO", 19)]
    [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "BPO")]
    public BPO BPO { get; set; }

    /// <summary>
    /// Notes and Comments
    /// </summary>
    [DataMember]
    [PropertyClassification("3 NTE", 3)]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    public NTE[] NTE { get; set; }

    /// <summary>
    /// Blood Product Dispense Status
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("21 PRODUCT", 21)]
    [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "PRODUCT_BPS_O29")]
    [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "PRODUCT_BPS_O29")]
    [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "PRODUCT_BPS_O29")]
    [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "PRODUCT_BPS_O29")]
    [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "PRODUCT_BPS_O29")]
    [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "PRODUCT_BPS_O29")]
    public PRODUCT_BPS_O29[] PRODUCT
    {
        // Holds the parsed PRODUCT subgroups in stream order; null and empty are both skipped on
        // output.
        get;
        set;
    }

    /// <summary>
    /// Participations (Sub-group)
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute("8 PRT", 8)]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
    public PRT[] PRT
    {
        // Carries HL7Field attributes only for v2.7, v2.8 and v2.8.1, so for earlier versions the
        // map built from attributes has nothing declared for PRT.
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
        // Every call reads from the top of the same stack, so these steps must stay in this order;
        // moving one would make later members read segments meant for earlier ones.
        ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        // TIMING and PRODUCT are nested groups, so they go through ProcessGroupArray instead of a
        // single-segment pop.
        TIMING = ProcessGroupArray<TIMING_BPS_O29>(availableData, options, "TIMING");
        BPO = PopSegmentParseAndCheckRequired<BPO>(availableData, options, "BPO");
        // NTE and PRT may repeat, so their array variants are used rather than the single-segment
        // pop used for ORC and BPO.
        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        PRODUCT = ProcessGroupArray<PRODUCT_BPS_O29>(availableData, options, "PRODUCT");
        PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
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
        // Each step either settles the answer or moves on: if the member is required for this
        // version, or the segment matches it, the result is whether it matches. With ORC required,
        // a top segment of "NTE|x" returns false at once, and later members are never tried.
        if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        // This throwaway instance exists only to ask the nested TIMING group whether it can start
        // on this segment; it holds no parsed data.
        var TIMING_BPS_O29_TMP = new TIMING_BPS_O29();
        // The nested group's own CanConsume decides here, so a match on any segment that TIMING
        // accepts counts as a match for this whole group.
        if (IsRequired("TIMING", options.Version) || TIMING_BPS_O29_TMP.CanConsume(availableData, options)) return TIMING_BPS_O29_TMP.CanConsume(availableData, options);
        if (IsRequired("BPO", options.Version) || availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        var PRODUCT_BPS_O29_TMP = new PRODUCT_BPS_O29();
        if (IsRequired("PRODUCT", options.Version) || PRODUCT_BPS_O29_TMP.CanConsume(availableData, options)) return PRODUCT_BPS_O29_TMP.CanConsume(availableData, options);
        if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
        // Reached only when no member is required and none matched, so the segment belongs to some
        // other group.
        return false;
    }

    /// <summary>
    /// Hands the base class the static map built in the static constructor; every instance returns
    /// the same dictionary.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// Reports the generic group name "ORDER", not the class name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME => "ORDER";

    /// <summary>
    /// Returns the HL7 v2.x string representation. /r seperated segments.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        // Collects each member's text in the order ConsumeTextSegmentsForGroup reads them, so
        // output can be parsed back in the same sequence.
        var segments = new List<string>();
        if (ORC != null)
        {
            var ORC_TMP = ORC.GetER7(options);
            // Skips null or empty text so that a member producing nothing does not leave an empty
            // line between segments.
            if(!string.IsNullOrEmpty(ORC_TMP)) segments.Add(ORC_TMP);
        }
        // The Length check makes an empty array behave like null; the loop itself would also add
        // nothing.
        if (TIMING != null && TIMING.Length != 0)
        {
            for (int i = 0; i < TIMING.Length; i++)
            {
                // A nested group's GetER7 may return several segments already joined, which are
                // added here as one entry.
                var TIMING_TMP = TIMING[i].GetER7(options);
                if(!string.IsNullOrEmpty(TIMING_TMP)) segments.Add(TIMING_TMP);
            }
        }
        if (BPO != null)
        {
            var BPO_TMP = BPO.GetER7(options);
            if(!string.IsNullOrEmpty(BPO_TMP)) segments.Add(BPO_TMP);
        }
        if (NTE != null && NTE.Length != 0)
        {
            for (int i = 0; i < NTE.Length; i++)
            {
                var NTE_TMP = NTE[i].GetER7(options);
                if(!string.IsNullOrEmpty(NTE_TMP)) segments.Add(NTE_TMP);
            }
        }
        if (PRODUCT != null && PRODUCT.Length != 0)
        {
            for (int i = 0; i < PRODUCT.Length; i++)
            {
                var PRODUCT_TMP = PRODUCT[i].GetER7(options);
                if(!string.IsNullOrEmpty(PRODUCT_TMP)) segments.Add(PRODUCT_TMP);
            }
        }
        if (PRT != null && PRT.Length != 0)
        {
            for (int i = 0; i < PRT.Length; i++)
            {
                var PRT_TMP = PRT[i].GetER7(options);
                if(!string.IsNullOrEmpty(PRT_TMP)) segments.Add(PRT_TMP);
            }
        }
        // Joins with a carriage return and no trailing separator: "ORC|NW" and "BPO|1" with no
        // other members give "ORC|NW\rBPO|1", and no members at all give an empty string.
        return string.Join("\r", segments.ToArray());
    }

}
