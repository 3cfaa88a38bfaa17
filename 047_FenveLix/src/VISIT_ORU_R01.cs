/*
 * Holds the visit group for this result message: a PV1 required in every listed version and an
 * optional PV2. The static map built from this type is handed to the base class through the
 * overridden property. Parsing is two-step: CanConsume checks that the next line starts the group,
 * then ConsumeTextSegmentsForGroup pops PV1 and PV2 in order. GetER7 writes the segments present,
 * separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix;

[DataContract]
public class VISIT_ORU_R01 : AbstractGroup
{
    private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new();

    /// <summary>
    /// The per-version number runs 14 for v23, 19 for v231 and v24, 10 for v25 and v251, 12 for
    /// v26, 16 for v27, and 17 for v28 and v281.
    /// </summary>
    [DataMember]
    [PropertyClassification("14 PV1", 14)]
    [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, @"PV1")]
    [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, @"PV1")]
    public PV1 PV1 { get; set; }

    /// <summary>
    /// PV2's number sits two above PV1's in v231 and v24 and one above elsewhere, and PV2 is
    /// optional in every version.
    /// </summary>
    [DataMember]
    [PropertyClassification("16 PV2", 16)]
    [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, @"PV2")]
    [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, @"PV2")]
    public PV2 PV2 { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        // Order matters: PV1 is popped first from the shared stack, then PV2 from whatever
        // remains.
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
    }

    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        // When PV1 is required, a line such as "PV2|..." returns false here and the PV2 check
        // never runs. The prefix compare ignores case.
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
    static VISIT_ORU_R01()
    {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_ORU_R01));
    }
    /// <summary>
    /// Segments that are null or yield empty text leave no empty entries, so the joined text never
    /// holds a doubled carriage return.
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
