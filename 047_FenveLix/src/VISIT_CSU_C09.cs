/*
 * Holds one visit group: a PV1 segment that is required in every listed version and an optional
 * PV2 segment. A parser first calls CanConsume on the next segment line, then calls
 * ConsumeTextSegmentsForGroup, which pops PV1 and then PV2 from the shared stack. GetER7 reverses
 * this by joining the text of each present segment with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

[DataContract]
public class VISIT_CSU_C09 : AbstractGroup
{
    /// <summary>
    /// Shared by all instances of this type. The static constructor fills it once, and
    /// MAP_OF_SEGMENT_TO_REQUIRED exposes it.
    /// </summary>
    private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new();

    /// <summary>
    /// Each version gets its own attribute, and the number in it shifts: 13 for v23 to v24, 9 for
    /// v25 to v26, 10 for v27, and 11 for v28 and v281.
    /// </summary>
    [DataMember]
    [PropertyClassification("13 PV1", 13)]
    [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, @"PV1")]
    public PV1 PV1 { get; set; }

    [DataMember]
    [PropertyClassification("15 PV2", 15)]
    [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, @"PV2")]
    public PV2 PV2 { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        // PV1 is taken before PV2, the same order CanConsume tests them and GetER7 writes them.
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
    }

    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        // If PV1 is required, only the PV1 prefix decides, so "PV2|..." returns false without
        // reaching the PV2 test. The match is a case-insensitive three-letter prefix, so "pv1|"
        // also passes.
        if (IsRequired("PV1", options.Version) || canConsumePV1)
        {
            return canConsumePV1;
        }

        bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("PV2", options.Version) || canConsumePV2)
        {
            return canConsumePV2;
        }

        
        return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    public override string HL7ENTITY_TYPE_NAME => "VISIT";
    static VISIT_CSU_C09()
    {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_CSU_C09));
    }
    /// <summary>
    /// Null segments and empty text are skipped. With PV1 set and PV2 null, the result is PV1's
    /// text with no trailing carriage return; with both null, it is an empty string.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string> er7s = new List<string>();
        if (PV1 != null)
        {
            string er7 = PV1.GetER7(options);
            if (!string.IsNullOrEmpty(er7))
                er7s.Add(er7);
        }
        if (PV2 != null)
        {
            string er7 = PV2.GetER7(options);
            if (!string.IsNullOrEmpty(er7))
                er7s.Add(er7);
        }
       
        return string.Join("\r", er7s.ToArray());
    }
}
