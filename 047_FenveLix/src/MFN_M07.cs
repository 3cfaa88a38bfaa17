/*
 * Maps an MFN^M07 message to and from segment text. The constructor sets the MSH message type.
 * ConsumeTextSegments then pops MFI, the optional SFT and UAC, and the study groups off a shared
 * stack of segment strings, in the order set for the parser version, and passes whatever is left
 * to the Z-segment reader. GetER7 walks the same properties to rebuild the text.
 * GetSegmentListForVersion and a static required-segment map, filled once from a call given this
 * type, describe which segment names belong to each version.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix;

/// <summary>
/// Each property has one HL7Field attribute per version it exists in. A version with no attribute
/// on a property (UAC before v26, SFT before v25, MF_CLIN_STUDY after v23) also has no branch in
/// ConsumeTextSegments that reads it.
/// </summary>
[DataContract]
public class MFN_M07 : AbstractMessage

{

    /// <summary>
    /// base() runs first and may leave MSH null, so the message type is written only when there is
    /// an MSH to hold it. When there is one, a message built by hand already carries MFN and M07.
    /// </summary>
    public MFN_M07() : base()
    {
        if (this.MSH != null)
        {
            this.MSH.MessageType = new MSG { MessageCode = "MFN", TriggerEvent = "M07" };
        }
    }
    //accessors

    /// <summary>
    /// Gets or Sets MFI
    /// </summary>
    [DataMember]
    [PropertyClassification("MFI", 2)]
    [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
    public MFI MFI { get; set; }

    /// <summary>
    /// Gets or Sets MF_CLIN_STUDY
    /// </summary>
    [DataMember]
    [PropertyClassification("MF_CLIN_STUDY", 3)]
    [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M07")]
    public MF_CLIN_STUDY_MFN_M07[] MF_CLIN_STUDY { get; set; }

    /// <summary>
    /// Gets or Sets MF_CLIN_STUDY_SCHED
    /// </summary>
    [DataMember]
    [PropertyClassification("MF_CLIN_STUDY_SCHED", 3)]
    [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_SCHED_MFN_M07")]
    public MF_CLIN_STUDY_SCHED_MFN_M07[] MF_CLIN_STUDY_SCHED { get; set; }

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
    /// Each version branch reads a fixed sequence from availableData into properties and returns
    /// the same stack. The ifs are separate rather than chained, but they all compare against one
    /// options.Version, so at most one runs. A version with no branch here, such as v231, reads
    /// nothing and leaves every property as it was.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
        if (HL7Version.v23 == options.Version)
        {
            // For v23, MFI is read as one required segment and then a repeating MF_CLIN_STUDY
            // group follows. MF_CLIN_STUDY_SCHED is not touched for this version.
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY = ProcessGroupArray<MF_CLIN_STUDY_MFN_M07>(availableData, options, "MF_CLIN_STUDY");
        }
        if (HL7Version.v24 == options.Version)
        {
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            // From v24 on, the groups are read into MF_CLIN_STUDY_SCHED instead, and this method
            // never fills MF_CLIN_STUDY.
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        if (HL7Version.v25 == options.Version)
        {
            // Here SFT is read before MFI and the study schedule groups, as the field attributes
            // give SFT a lower position (2) than the groups (4). The parse order, not the attribute
            // order, decides what this code consumes.
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        // v251 repeats the v25 sequence step for step, so the two versions parse alike only while
        // both branches are changed together.
        if (HL7Version.v251 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        if (HL7Version.v26 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // From v26, a single UAC is taken after the SFT run and before MFI. The v27, v28 and
            // v281 branches below repeat this exact sequence.
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        if (HL7Version.v27 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        if (HL7Version.v28 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        if (HL7Version.v281 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
            MF_CLIN_STUDY_SCHED = ProcessGroupArray<MF_CLIN_STUDY_SCHED_MFN_M07>(availableData, options, "MF_CLIN_STUDY_SCHED");
        }
        // Whatever no branch took goes to the Z-segment reader, including the whole stack when no
        // version matched. A null or empty stack skips this step.
        if ((availableData != null) && (availableData.Count > 0))
        {
            ConsumeZSegmentsFromText(availableData, options);
        }
        // The same stack object comes back holding what remains, so an enclosing parser can go on
        // from where this message stopped.
        return availableData;
    }

    #region IAdvConvertable
    /// <summary>
    /// Points the base class at the static map, so every instance shares one dictionary instead of
    /// building its own.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// Among the versions listed here, only v23 includes CM1. SFT appears from v25 and UAC from
    /// v26. Any version not listed, v231 among them, falls to the last else and gets an empty
    /// array. Every non-empty list starts with MSH.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v23 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM1", "CM2" };
        }
        else if (HL7Version.v24 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2" };
        }
        else if (HL7Version.v25 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2", "SFT" };
        }
        else if (HL7Version.v251 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2", "SFT" };
        }
        else if (HL7Version.v26 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2", "SFT", "UAC" };
        }
        else if (HL7Version.v27 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2", "SFT", "UAC" };
        }
        else if (HL7Version.v28 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2", "SFT", "UAC" };
        }
        else if (HL7Version.v281 == version)
        {
            return new string[] { "MSH", "MFI", "MFE", "CM0", "CM2", "SFT", "UAC" };
        }
        else return new string[]{};
    }
    #endregion
    /// <summary>
    /// Returns a fixed name, the same for every instance, matching the class name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
        get
        {
            return "MFN_M07";
        }
    }

    /// <summary>
    /// The field initializer runs before the static constructor body, so this dictionary already
    /// exists when it is passed to SetupStaticPropertyMap below.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    static MFN_M07()
    {
        // Runs once for the type before its first use. Because the call receives typeof(MFN_M07),
        // the map it fills belongs to this message type only.
        WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M07));
    }

    /// <summary>
    /// Writes MSH, SFT, UAC, MFI, the study groups and then the Z segments, joined by a bare
    /// carriage return with no trailing one. Null parts and empty arrays are simply left out.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        // Segments are collected in output order and joined only once, at the end.
        List<string> sect = new List<string>();

        if (this.MSH != null)
        {
            sect.Add(this.MSH.GetER7(options));
        }
        // On output SFT comes right after MSH. This follows the parse order above and the position
        // numbers in the attributes.
        if (this.SFT != null && this.SFT.Length > 0)
        {
            for (int s = 0; s < this.SFT.Length; s++)
            {
                sect.Add(this.SFT[s].GetER7(options));
            }
        }
        // UAC is written whenever it is set, whatever the version in options, so a UAC set by hand
        // on a v25 message still appears in the text.
        if (this.UAC != null)
        {
            sect.Add(this.UAC.GetER7(options));
        }
        if (this.MFI != null)
        {
            sect.Add(this.MFI.GetER7(options));
        }
        // If both group arrays hold items, both are written, MF_CLIN_STUDY first. Parsing fills at
        // most one of them: the v23 array or the later schedule array.
        if (MF_CLIN_STUDY != null && MF_CLIN_STUDY.Length > 0)
        {
            for (int s = 0; s < MF_CLIN_STUDY.Length; s++)
            {
                sect.Add(MF_CLIN_STUDY[s].GetER7(options));
            }
        }
        if (MF_CLIN_STUDY_SCHED != null && MF_CLIN_STUDY_SCHED.Length > 0)
        {
            for (int s = 0; s < MF_CLIN_STUDY_SCHED.Length; s++)
            {
                sect.Add(MF_CLIN_STUDY_SCHED[s].GetER7(options));
            }
        }
        // Add any extraneous Z segments as they were found in the message
        //  (Z segments should always be at the ends of their respective segment groups)
        sect.AddRange(GetZSegmentsER7(options));
        // For example, MSH, one MFI and two schedule groups with no Z segments give four strings
        // and three separators: MSH, "\r", MFI, "\r", group one, "\r", group two.
        return string.Join("\r", sect.ToArray());
    }
}
