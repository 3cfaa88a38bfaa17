/*
 * Holds a visit group of a required PV1 and an optional PV2, declared for v25, v251, v26, v27, v28
 * and v281. The static constructor builds the type's required-segment map, which the base class
 * reaches through the overridden property. Parsing calls CanConsume on the next line, then
 * ConsumeTextSegmentsForGroup pops PV1 and PV2 in order. GetER7 joins the present segments' text
 * with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

[DataContract]
public class VISIT_OUL_R22 : AbstractGroup
{
    private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new();

    /// <summary>
    /// PV1's number is 11 for v26, 10 for v25 and v251, 15 for v27, and 16 for v28 and v281.
    /// </summary>
    [DataMember]
    [PropertyClassification("11 PV1", 11)]
    [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, @"PV1")]
    public PV1 PV1 { get; set; }

    /// <summary>
    /// PV2's number is one above PV1's in every listed version, and PV2 is never required.
    /// </summary>
    [DataMember]
    [PropertyClassification("12 PV2", 12)]
    [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, @"PV2")]
    public PV2 PV2 { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        // PV1 is popped before PV2, in the same order CanConsume tests them.
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
    }

    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        // When PV1 is required, a non-PV1 line returns false at once. A PV1 line, in any case,
        // returns true.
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
    static VISIT_OUL_R22()
    {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_OUL_R22));
    }
    /// <summary>
    /// Null segments and empty text are skipped, so PV1 text "X" alone gives "X", and "X" with PV2
    /// text "Y" gives "X\rY".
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
