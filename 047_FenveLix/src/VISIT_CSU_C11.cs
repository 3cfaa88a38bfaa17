/*
 * Describes a visit group of a required PV1 and an optional PV2, declared only for v23. CanConsume
 * tests whether the next line opens the group, ConsumeTextSegmentsForGroup pops PV1 then PV2 off
 * the stack, and GetER7 writes them back out in that order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

[DataContract]
public class VISIT_CSU_C11 : AbstractGroup
{
    private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new();

    [DataMember]
    [PropertyClassification("13 PV1", 13)]
    [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, @"PV1")]
    public PV1 PV1 { get; set; }

    [DataMember]
    [PropertyClassification("15 PV2", 15)]
    [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, @"PV2")]
    public PV2 PV2 { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        // The two pops must stay in this order, because the stack top is offered to PV1 first.
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
    }

    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        // The PV2 test is reached only when PV1 is optional and the line does not start with
        // "PV1". The prefix test ignores case and checks three characters, so "PV10" would also
        // match.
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
    static VISIT_CSU_C11()
    {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_CSU_C11));
    }
    /// <summary>
    /// Each segment's own text is added only when the segment exists and its text is non-empty, and
    /// the pieces are joined by carriage returns with no trailing separator.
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
