/*
 * Holds a visit group of a required PV1 and an optional PV2, with attributes only for v24, v25,
 * v251 and v26. CanConsume decides whether the next line starts the group, and
 * ConsumeTextSegmentsForGroup then pops PV1 and PV2 in that order. GetER7 writes back whichever
 * segments are present, separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

[DataContract]
public class VISIT_OUL_R21 : AbstractGroup
{
    /// <summary>
    /// Per-type static map, filled once by the static constructor and reached through
    /// MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new();

    /// <summary>
    /// The numbers differ by version: 9 for v26, 17 for v24, and 10 for v25 and v251. The attribute
    /// order does not follow version order.
    /// </summary>
    [DataMember]
    [PropertyClassification("9 PV1", 9)]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    public PV1 PV1 { get; set; }

    [DataMember]
    [PropertyClassification("10 PV2", 10)]
    [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    public PV2 PV2 { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
    }

    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        // Matched case-insensitively on the first three characters, so "pv1|" counts.
        bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        // When PV1 is required, only this prefix decides, so a line starting "PV2" returns false
        // rather than falling through.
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
    static VISIT_OUL_R21()
    {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_OUL_R21));
    }
    /// <summary>
    /// Null segments and empty text are left out, so both absent gives an empty string, and the
    /// join adds no trailing carriage return.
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
