/*
 * Maps an RSP message with trigger Z90 onto typed segment properties and back to text, for
 * versions v24 through v281. ConsumeTextSegments passes one shared stack of segment lines to the
 * helpers in a fixed order chosen by the parser version, then hands any leftover lines to the
 * custom-segment reader. GetER7 walks the same properties in nearly the same order to build
 * carriage-return separated text. Attributes on each property record its declared position, repeat
 * flag and required flag per version. The static constructor builds one required-segment map that
 * every instance shares through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

/**
 * RSP_Z90 message structure
 * Version: V24-V281
 */

[DataContract()]
public class RSP_Z90 : AbstractMessage
{
    /// <summary>
    /// Created and filled once by the static constructor and never reassigned in this class, so
    /// every RSP_Z90 instance reports the same required flags.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    public RSP_Z90()
    {
        // The message type is set only if MSH already exists when this body runs, which depends on
        // what the base constructor does; when MSH is null the header is left untouched and no
        // RSP/Z90 code is recorded.
        if ( this.MSH != null) { this.MSH.MessageType = new MSG { MessageCode = "RSP", TriggerEvent = "Z90" }; }

    }
    /// <summary>
    /// Required in every version. Its declared position moves from 2 in v24 to 3 in v25 and v251,
    /// and to 4 from v26 on, as SFT (position 2) and then UAC (position 3) are declared ahead of
    /// it.
    /// </summary>
    [DataMember]
    [PropertyClassification("MSA", 2)]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    public MSA MSA { get; set; }
    /// <summary>
    /// Optional single segment between MSA and QAK. When it is null, GetER7 writes nothing for it.
    /// </summary>
    [DataMember]
    [PropertyClassification("ERR", 4)]
    [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
    public ERR ERR { get; set; }
    /// <summary>
    /// Required and non-repeating. Its declared position differs by version (6 for v24, 5 for v25
    /// and v251, 6 from v26 on), so any lookup must use the attribute entry that matches the parser
    /// version.
    /// </summary>
    [DataMember]
    [PropertyClassification("QAK", 6)]
    [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    public QAK QAK { get; set; }
    [DataMember]
    [PropertyClassification("QPD", 7)]
    [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    public QPD QPD { get; set; }
    [DataMember]
    [PropertyClassification("RCP", 8)]
    [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "RCP")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "RCP")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "RCP")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "RCP")]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "RCP")]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "RCP")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "RCP")]
    public RCP RCP { get; set; }
    /// <summary>
    /// A repeating, optional group rather than a single segment. It is filled by the group reader
    /// instead of the segment helpers, and a null or empty array contributes nothing to the output.
    /// </summary>
    [DataMember]
    [PropertyClassification("QUERY_RESPONSE", 9)]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z90")]
    public QUERY_RESPONSE_RSP_Z90[] QUERY_RESPONSE { get; set; }
    /// <summary>
    /// Required in every listed version. It is read last among the declared members, after the
    /// QUERY_RESPONSE groups.
    /// </summary>
    [DataMember]
    [PropertyClassification("DSC", 55)]
    [HL7Field(HL7Version.v24, 55, HL7Repeat.False, HL7Required.True, "DSC")]
    [HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.True, "DSC")]
    [HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.True, "DSC")]
    [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.True, "DSC")]
    [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "DSC")]
    [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.True, "DSC")]
    [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.True, "DSC")]
    public DSC DSC { get; set; }
    /// <summary>
    /// Has no v24 entry, so only the v25 and later branches read it. It repeats, so it is an array
    /// filled by the array helper rather than the single-segment one.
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
    /// Declared only from v26 on. The v24, v25 and v251 branches never assign it, so it stays null
    /// for those versions unless it is set directly.
    /// </summary>
    [DataMember]
    [PropertyClassification("UAC", 3)]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC { get; set; }
    /// <summary>
    /// Every branch passes the same stack to each helper in turn, so the order of calls is the
    /// order in which segments are looked for. The ifs are independent; a version with no branch
    /// assigns nothing, and only the leftover handling runs. The same stack instance is returned to
    /// the caller.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
        // v24 declares neither SFT nor UAC, so reading starts directly at MSA.
        if (HL7Version.v24 == options.Version)
        {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            // The group reader gets the stack between RCP and DSC, so whatever it takes is stored
            // in QUERY_RESPONSE before DSC is looked for.
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        if (HL7Version.v25 == options.Version)
        {
            // SFT and later UAC are read first for v25 onward, matching the position numbers
            // declared above.
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Same sequence as v25: SFT first, then MSA, with no UAC.
        if (HL7Version.v251 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // From v26 on, UAC is read right after SFT and before MSA, matching its declared position
        // 3 and MSA's shift to 4.
        if (HL7Version.v26 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Identical to the v26 order.
        if (HL7Version.v27 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Identical to the v26 order.
        if (HL7Version.v28 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Identical to the v26 order.
        if (HL7Version.v281 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
            QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z90>(availableData, options, "QUERY_RESPONSE");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Lines still on the stack after DSC go to the custom-segment reader. A null or empty
        // stack skips that step and is returned as is.
        if (availableData != null && availableData.Count > 0)
        {
            ConsumeZSegmentsFromText(availableData, options);
        }
        return availableData;
    }
    /// <summary>
    /// Returns the single static map for every instance rather than a per-instance copy, so changes
    /// to it would affect all RSP_Z90 objects.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get => SEGMENT_VERSION_REQUIRED_MAP; }
    /// <summary>
    /// Lists the segment names known for a version, including names such as PID, OBX and SPM that
    /// have no property of their own on this class. Any version not matched returns an empty array
    /// rather than null.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v24 == version)
        {
            // v24 has no SFT, SPM or UAC, matching the absence of v24 attributes on SFT and UAC.
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "DSC" };
        }
        else if (HL7Version.v25 == version)
        {
            // v25 and v251 add SPM and SFT to the v24 names.
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "SPM", "DSC", "SFT" };
        }
        else if (HL7Version.v251 == version)
        {
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "SPM", "DSC", "SFT" };
        }
        else if (HL7Version.v26 == version)
        {
            // From v26 on, UAC is appended as well; v27, v28 and v281 repeat this same list.
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "SPM", "DSC", "SFT", "UAC" };
        }
        else if (HL7Version.v27 == version)
        {
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "SPM", "DSC", "SFT", "UAC" };
        }
        else if (HL7Version.v28 == version)
        {
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "SPM", "DSC", "SFT", "UAC" };
        }
        else if (HL7Version.v281 == version)
        {
            return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RCP", "PID", "PD1", "NK1", "NTE", "PV1", "PV2", "ORC", "OBR", "CTD", "OBX", "SPM", "DSC", "SFT", "UAC" };
        } else return new string[0];
    }
    /// <summary>
    /// A fixed name returned for every instance, equal to the class name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME => "RSP_Z90";

    /// <summary>
    /// Runs once before the type is first used, so the map exists before any instance reads
    /// MAP_OF_SEGMENT_TO_REQUIRED. The map is created empty and then filled by the shared helper
    /// from the RSP_Z90 type.
    /// </summary>
    static RSP_Z90()
    {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_Z90));
    }
    /// <summary>
    /// Writes segments in property order, but SFT and UAC first, with null or empty members
    /// skipped, then appends custom segments, joined by carriage returns with no trailing
    /// separator. Example: MSH, MSA and QAK set gives three lines separated by two "\r".
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string> segments = new List<string>();
        // MSH comes first and is skipped when null, so a message without a header produces text
        // that starts at the next segment that is present.
        if (this.MSH != null) { segments.Add(this.MSH.GetER7(options)); }
        // SFT and UAC follow MSH here, mirroring the parse order so output read back parses in the
        // same way.
        if (this.SFT != null && this.SFT.Length > 0) { for (int i = 0; i < this.SFT.Length; i++) { segments.Add(this.SFT[i].GetER7(options)); } }
        if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); }
        if (this.MSA != null) { segments.Add(this.MSA.GetER7(options)); }
        if (this.ERR != null) { segments.Add(this.ERR.GetER7(options)); }
        if (this.QAK != null) { segments.Add(this.QAK.GetER7(options)); }
        if (this.QPD != null) { segments.Add(this.QPD.GetER7(options)); }
        if (this.RCP != null) { segments.Add(this.RCP.GetER7(options)); }
        // Each group adds one list entry, produced by its own GetER7, in array order.
        if (this.QUERY_RESPONSE != null && this.QUERY_RESPONSE.Length > 0) { for (int i = 0; i < this.QUERY_RESPONSE.Length; i++) { segments.Add(this.QUERY_RESPONSE[i].GetER7(options)); } }
        if (this.DSC != null) { segments.Add(this.DSC.GetER7(options)); }
        // Custom segments from the base class are placed after DSC, at the very end of the output.
        segments.AddRange(GetZSegmentsER7(options));
        return String.Join("\r", segments.ToArray());
    }
}
