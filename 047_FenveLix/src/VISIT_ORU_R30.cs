/*
 * Holds a visit group of a required PV1, an optional PV2 and, from v27 on, a repeating optional
 * PRT list. Attributes cover v25 through v281. CanConsume tests the next line against PV1, PV2 and
 * PRT in that order, ConsumeTextSegmentsForGroup pops them in the same order, and GetER7 writes
 * PV1, PV2 and then each PRT, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

[DataContract]
public class VISIT_ORU_R30 : AbstractGroup
{
    private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new();

    /// <summary>
    /// PV1's number shifts from 6 in v25 and v251 to 8 in v26, 12 in v27, and 13 in v28 and v281.
    /// </summary>
    [DataMember]
    [PropertyClassification("6 PV1", 6)]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, @"PV1")]
    public PV1 PV1 { get; set; }

    [DataMember]
    [PropertyClassification("7 PV2", 7)]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, @"PV2")]
    public PV2 PV2 { get; set; }

    /// <summary>
    /// PRT is the only repeating member, so it is an array. It has attributes only for v27, v28 and
    /// v281, with 14 and 15 as its numbers.
    /// </summary>
    [DataMember]
    [PropertyClassification("14 PRT", 14)]
    [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, @"PRT")]
    [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, @"PRT")]
    [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, @"PRT")]
    public PRT[] PRT { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        // The array form is used for PRT because it repeats. It runs last, after both single
        // segments are taken from the stack.
        PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
    }

    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        // Each branch returns as soon as its segment is required or matches, so a required PV1
        // stops the checks at the first line that is not PV1, and the PRT test runs only when PV1
        // and PV2 are both optional and unmatched.
        if (IsRequired("PV1", options.Version) || canConsumePV1)
        {
            return canConsumePV1;
        }

        bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("PV2", options.Version) || canConsumePV2)
        {
            return canConsumePV2;
        }

        // With PV1 and PV2 optional and unmatched, a line starting "PRT" (in any case) returns
        // true.
        bool canConsumePRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("PRT", options.Version) || canConsumePRT)
        {
            return canConsumePRT;
        }

        
        return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    public override string HL7ENTITY_TYPE_NAME => "VISIT";
    static VISIT_ORU_R30()
    {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_ORU_R30));
    }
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
        // Each PRT entry is written in array order, and empty results are skipped. A null or empty
        // array adds nothing.
        if (PRT != null && PRT.Length > 0)
        {
            for (int i = 0; i < PRT.Length; i++)
            {
               	string er7 = PRT[i].GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                    er7s.Add(er7);
            }
        }
        // A group with PV1 and two PRT entries but no PV2 gives "PV1...\rPRT...\rPRT..." with no
        // trailing separator.
        return string.Join("\r", er7s.ToArray());
    }
}
