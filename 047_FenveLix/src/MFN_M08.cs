/*
 * Maps an MFN^M08 message to and from segment text. It uses the same pattern as its sibling
 * messages: the constructor sets the MSH type, and ConsumeTextSegments pops segments from a shared
 * stack in a per-version order, ending with Z segments. GetER7 writes the properties back out in a
 * fixed order, and a static per-type map plus GetSegmentListForVersion describe the segments each
 * version allows. Every supported version reads MFI followed by repeating MF_TEST_NUMERIC groups;
 * later versions add SFT and then UAC in front.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix;

/// <summary>
/// v231 is supported here and gets its own branch. Its attribute is the only one marking
/// MF_TEST_NUMERIC as required, while the parse call for it is the same as for v23 and v24.
/// </summary>
[DataContract]
public class MFN_M08 : AbstractMessage
{

    /// <summary>
    /// The message type is set only when base() has produced an MSH. Otherwise the constructor
    /// leaves things as base() made them.
    /// </summary>
    public MFN_M08() : base()
    {
        if (this.MSH != null)
        {
            this.MSH.MessageType = new MSG { MessageCode = "MFN", TriggerEvent = "M08" };
        }
    }
    //accessors

    /// <summary>
    /// Gets or Sets MFI
    /// </summary>
    [DataMember]
    [PropertyClassification("MFI", 2)]
    [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    public MFI MFI { get; set; }

    /// <summary>
    /// Gets or Sets MF_TEST_NUMERIC
    /// </summary>
    [DataMember]
    [PropertyClassification("MF_TEST_NUMERIC", 3)]
    [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_TEST_NUMERIC_MFN_M08")]
    public MF_TEST_NUMERIC_MFN_M08[] MF_TEST_NUMERIC { get; set; }

    /// <summary>
    /// Gets or Sets SFT
    /// </summary>
    [DataMember]
    [PropertyClassification("SFT", 2)]
    [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    public SFT[] SFT { get; set; }

    /// <summary>
    /// Gets or Sets UAC
    /// </summary>
    [DataMember]
    [PropertyClassification("UAC", 3)]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC { get; set; }

    /// <summary>
    /// Versions are compared one by one against options.Version, so only the matching branch
    /// consumes segments. With an unknown version, MFI and the other properties stay unset and the
    /// whole stack goes on to the Z-segment step.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
        if (HL7Version.v23 == options.Version)
        {
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        // v23, v231 and v24 share one sequence: a required MFI, then as many MF_TEST_NUMERIC
        // groups as ProcessGroupArray finds.
        if (HL7Version.v231 == options.Version)
        {
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        if (HL7Version.v24 == options.Version)
        {
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        if (HL7Version.v25 == options.Version)
        {
            // SFT is read before MFI and the test groups, as its attribute position (2) is lower
            // than the groups' (4). Reordering these calls changes which segment each reader
            // receives.
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        // This branch matches v25 call for call. Changing only one of them makes the two versions
        // parse differently.
        if (HL7Version.v251 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        if (HL7Version.v26 == options.Version)
        {
            // SFT runs first, before UAC, so any SFT segments are off the stack before the single
            // UAC read looks at it. v27 to v281 keep this order.
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        if (HL7Version.v27 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        if (HL7Version.v28 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        if (HL7Version.v281 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_TEST_NUMERIC = ProcessGroupArray<MF_TEST_NUMERIC_MFN_M08>(availableData, options, "MF_TEST_NUMERIC");
        }
        // Anything left after the version branch, or the full stack if none matched, goes to the
        // Z-segment reader. Null or empty stacks skip it.
        if ((availableData != null) && (availableData.Count > 0))
        {
            ConsumeZSegmentsFromText(availableData, options);
        }
        // Returns the caller's own stack, now holding whatever was not consumed.
        return availableData;
    }

    #region IAdvConvertable
    /// <summary>
    /// All instances read their required flags from the one static dictionary declared below.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// Only v28 and v281 list PRT, SFT first appears at v25, and UAC at v26. Any version not named
    /// returns an empty array rather than throwing.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v23 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4" };
        }
        else if (HL7Version.v231 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4" };
        }
        else if (HL7Version.v24 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4" };
        }
        else if (HL7Version.v25 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4", "SFT" };
        }
        else if (HL7Version.v251 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4", "SFT" };
        }
        else if (HL7Version.v26 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4", "SFT", "UAC" };
        }
        else if (HL7Version.v27 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4", "SFT", "UAC" };
        }
        else if (HL7Version.v28 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4", "PRT", "SFT", "UAC" };
        }
        else if (HL7Version.v281 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "OM1", "OM2", "OM3", "OM4", "PRT", "SFT", "UAC" };
        }
        else return new string[]{};
    }
    #endregion
    /// <summary>
    /// Constant type name, identical for every instance.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
        get
        {
            return "MFN_M08";
        }
    }

    /// <summary>
    /// Created by its initializer before the static constructor body runs, so it is never null when
    /// filled.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    static MFN_M08()
    {
        // Runs once for the type before first use. Because it receives typeof(MFN_M08), it fills
        // this message's map, not a shared one.
        WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M08));
    }

    /// <summary>
    /// Builds the text as MSH, SFT, UAC, MFI, the test groups and then the Z segments, leaving out
    /// null properties and empty arrays, and joins them with bare carriage returns.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string> sect = new List<string>();

        if (this.MSH != null)
        {
            sect.Add(this.MSH.GetER7(options));
        }
        // SFT follows MSH on output, mirroring ConsumeTextSegments, so a round trip keeps the same
        // order.
        if (this.SFT != null && this.SFT.Length > 0)
        {
            for (int s = 0; s < this.SFT.Length; s++)
            {
                sect.Add(this.SFT[s].GetER7(options));
            }
        }
        // UAC is written whenever set, regardless of options.Version, so a UAC set on an
        // older-version message is still emitted.
        if (this.UAC != null)
        {
            sect.Add(this.UAC.GetER7(options));
        }
        if (this.MFI != null)
        {
            sect.Add(this.MFI.GetER7(options));
        }
        // Each group adds one string in array order. With three groups and only MSH and MFI
        // besides, the result has five strings and four "\r" separators.
        if (MF_TEST_NUMERIC != null && MF_TEST_NUMERIC.Length > 0)
        {
            for (int s = 0; s < MF_TEST_NUMERIC.Length; s++)
            {
                sect.Add(MF_TEST_NUMERIC[s].GetER7(options));
            }
        }
        // Add any extraneous Z segments as they were found in the message
        //  (Z segments should always be at the ends of their respective segment groups)
        sect.AddRange(GetZSegmentsER7(options));
        // No separator is added after the last string, so an empty list of parts yields an empty
        // string.
        return string.Join("\r", sect.ToArray());
    }
}
