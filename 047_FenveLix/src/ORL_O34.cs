/*
 * Models an ORL^O34 message as typed segment members and converts it between ER7 text and objects.
 * ConsumeTextSegments pops segment strings off a shared stack in a fixed order chosen by
 * options.Version, filling MSA, ERR, SFT, UAC, NTE and the RESPONSE groups. It then hands any
 * leftover lines to Z-segment handling and returns the stack. GetER7 walks the same members in the
 * same order and joins their text with carriage returns. A static segment-to-required map is
 * filled once by the static constructor from this type, exposed through MAP_OF_SEGMENT_TO_REQUIRED
 * and shared by every instance.
 */
namespace FenveLix {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

/// <summary>
/// The HL7Field attributes on each member give, per version, its position, whether it repeats,
/// whether it is required and its element type name; only members marked [DataMember] take part in
/// data-contract serialization.
/// </summary>
[DataContract]
public class ORL_O34 : AbstractMessage  {

/// <summary>
/// Shared by all instances and never reassigned; the static constructor fills it once, so any
/// change to its entries alters the required flags seen by every ORL_O34.
/// </summary>
static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

/// <summary>
/// Stamps the message type only when MSH is already non-null at this point; otherwise the
/// constructor leaves MSH as it is.
/// </summary>
public ORL_O34()
{
    if (MSH != null) {
        // A new MSG with code ORL and trigger O34 replaces whatever message type MSH held before.
        MSH.MessageType = new MSG() {MessageCode = "ORL", TriggerEvent = "O34"};
    }
}

// ================== Children Fields
/// <summary>MSA -  for version: v25:True, v251:True, v26:True, v27:True, v28:True, v281:True</summary>
[DataMember]
[PropertyClassification("MSA", 2)]
[HL7Field(HL7Version.v25, 2 , HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v251, 2 , HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v26, 2 , HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v27, 2 , HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v28, 2 , HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v281, 2 , HL7Repeat.False, HL7Required.True, "MSA")]
public MSA MSA { get; set; }
/// <summary>ERR -  for version: v25:False, v251:False, v26:False, v27:False, v28:False, v281:False</summary>
[DataMember]
[PropertyClassification("ERR", 3)]
[HL7Field(HL7Version.v25, 3 , HL7Repeat.True, HL7Required.False, "ERR")]
[HL7Field(HL7Version.v251, 3 , HL7Repeat.True, HL7Required.False, "ERR")]
[HL7Field(HL7Version.v26, 3 , HL7Repeat.True, HL7Required.False, "ERR")]
[HL7Field(HL7Version.v27, 3 , HL7Repeat.True, HL7Required.False, "ERR")]
[HL7Field(HL7Version.v28, 3 , HL7Repeat.True, HL7Required.False, "ERR")]
[HL7Field(HL7Version.v281, 3 , HL7Repeat.True, HL7Required.False, "ERR")]
public ERR[] ERR { get; set; }
/// <summary>SFT -  for version: v25:False, v251:False, v26:False, v27:False, v28:False, v281:False</summary>
[DataMember]
[PropertyClassification("SFT", 4)]
[HL7Field(HL7Version.v25, 4 , HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v251, 4 , HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v26, 4 , HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v27, 4 , HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v28, 4 , HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v281, 4 , HL7Repeat.True, HL7Required.False, "SFT")]
public SFT[] SFT { get; set; }
/// <summary>NTE -  for version: v25:False, v251:False, v26:False, v27:False, v28:False, v281:False</summary>
[DataMember]
[PropertyClassification("NTE", 5)]
[HL7Field(HL7Version.v25, 5 , HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v251, 5 , HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v26, 6 , HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v27, 6 , HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v28, 6 , HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v281, 6 , HL7Repeat.True, HL7Required.False, "NTE")]
public NTE[] NTE { get; set; }
/// <summary>RESPONSE -  for version: v25:False, v251:False, v26:False, v27:False, v28:False, v281:False</summary>
[DataMember]
[PropertyClassification("RESPONSE", 6)]
[HL7Field(HL7Version.v25, 6 , HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O34")]
[HL7Field(HL7Version.v251, 6 , HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O34")]
[HL7Field(HL7Version.v26, 7 , HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O34")]
[HL7Field(HL7Version.v27, 7 , HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O34")]
[HL7Field(HL7Version.v28, 7 , HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O34")]
[HL7Field(HL7Version.v281, 7 , HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O34")]
public RESPONSE_ORL_O34[] RESPONSE { get; set; }
/// <summary>UAC -  for version: v26:False, v27:False, v28:False, v281:False</summary>
[DataMember]
[PropertyClassification("UAC", 5)]
[HL7Field(HL7Version.v26, 5 , HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v27, 5 , HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v28, 5 , HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v281, 5 , HL7Repeat.False, HL7Required.False, "UAC")]
public UAC UAC { get; set; }
// ================== Consume
internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)     {
    // process segment list for version 25
    if (HL7Version.v25 == options.Version) {
        // Each call works on what the previous calls left on the stack, so the order of these
        // lines must follow the order of segments in the text; MSA is the one member flagged
        // required for every version.
        this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
        // ERR may repeat, so it is read with the array variant and kept as ERR[]; SFT and NTE
        // follow the same pattern.
        this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        // RESPONSE is a group, not a single segment, so ProcessGroupArray builds RESPONSE_ORL_O34
        // objects from the stack; it is read last, so anything it leaves counts as trailing data
        // below.
        RESPONSE = ProcessGroupArray<RESPONSE_ORL_O34>(availableData, options, "RESPONSE");
    }
    // process segment list for version 251
    if (HL7Version.v251 == options.Version) {
        // The 2.5.1 branch reads exactly the 2.5 sequence. The branches are separate ifs rather
        // than else-ifs, but options.Version holds one value, so at most one of them runs.
        this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
        this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        RESPONSE = ProcessGroupArray<RESPONSE_ORL_O34>(availableData, options, "RESPONSE");
    }
    // process segment list for version 26
    if (HL7Version.v26 == options.Version) {
        this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
        this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        // UAC exists only from 2.6 on, so it is read here and not in the 2.5 and 2.5.1 branches.
        // It is read after SFT.
        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        // In 2.6 NTE is read after UAC, matching NTE's HL7Field position of 6 from 2.6 on versus 5
        // for 2.5 and 2.5.1.
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        RESPONSE = ProcessGroupArray<RESPONSE_ORL_O34>(availableData, options, "RESPONSE");
    }
    // process segment list for version 27
    if (HL7Version.v27 == options.Version) {
        // 2.7 reads the same top-level order as 2.6; its differences show only in
        // GetSegmentListForVersion.
        this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
        this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        // UAC does not repeat, so the single-segment reader is used and at most one UAC is kept.
        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        RESPONSE = ProcessGroupArray<RESPONSE_ORL_O34>(availableData, options, "RESPONSE");
    }
    // process segment list for version 28
    if (HL7Version.v28 == options.Version) {
        this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
        this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        RESPONSE = ProcessGroupArray<RESPONSE_ORL_O34>(availableData, options, "RESPONSE");
    }
    // process segment list for version 281
    if (HL7Version.v281 == options.Version) {
        this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
        this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        RESPONSE = ProcessGroupArray<RESPONSE_ORL_O34>(availableData, options, "RESPONSE");
    }
    // check for z segments
    if(availableData != null && availableData.Count > 0) {
        // Runs only when lines remain after the standard readers, and the null check guards Count;
        // if options.Version matches none of the six branches, nothing above is read and the whole
        // stack comes here.
        ConsumeZSegmentsFromText(availableData,options);
    }
    // The same stack instance goes back to the caller, holding whatever neither the standard
    // readers nor the Z-segment step removed.
    return availableData;
}
/// <summary>
/// Inherited code that asks for required flags gets this type's static map, so the checks use
/// ORL_O34's flags and not another message's.
/// </summary>
protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
    get {
        return SEGMENT_VERSION_REQUIRED_MAP;
    }
}
// ================== GetSegmentsForVersion Overide
public override string[] GetSegmentListForVersion(HL7Version version) {
    // generate for version 25
    if (HL7Version.v25 == version) {
        // Besides the top-level segments, the list names segments this class does not hold
        // directly, such as PID, ORC and OBR; 2.5 and 2.5.1 share the same 13 names.
        return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","SPM","OBX","SAC","ORC","TQ1","TQ2","OBR"};
    }
    // generate for version 251
    else if (HL7Version.v251 == version) {
        return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","SPM","OBX","SAC","ORC","TQ1","TQ2","OBR"};
    }
    // generate for version 26
    else if (HL7Version.v26 == version) {
        // 2.6 adds ROL and UAC, giving 15 names.
        return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","SPM","OBX","SAC","ORC","TQ1","TQ2","OBR","ROL","UAC"};
    }
    // generate for version 27
    else if (HL7Version.v27 == version) {
        // 2.7 lists PRT where 2.6 had ROL, still 15 names.
        return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","SPM","OBX","SAC","ORC","TQ1","TQ2","OBR","PRT","UAC"};
    }
    // generate for version 28
    else if (HL7Version.v28 == version) {
        // 2.8 and 2.8.1 add ARV after PRT, giving 16 names; any other version gets an empty array
        // rather than null.
        return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","SPM","OBX","SAC","ORC","TQ1","TQ2","OBR","PRT","ARV","UAC"};
    }
    // generate for version 281
    else if (HL7Version.v281 == version) {
        return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","SPM","OBX","SAC","ORC","TQ1","TQ2","OBR","PRT","ARV","UAC"};
    } else return new string[0];
}
/// <summary>
/// Gets the absolute type name of this HL7 Entity from the DD
/// </summary>
 public override string HL7ENTITY_TYPE_NAME {
    get {
        return "ORL_O34";
    }
}
// static constructor to setup the static message map
static ORL_O34() {
    // The runtime runs this once, before the first instance is created or any static member is
    // used, so the map is filled before ConsumeTextSegments or the required checks can read it.
    AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORL_O34));
}


/// <summary>
/// Writes segments in the same order the parser reads them: MSH, MSA, ERR, SFT, UAC, NTE,
/// RESPONSE groups, then Z segments. Null or empty members are skipped.
/// </summary>
public override string GetER7(HL7ParserOptions options) {

    List<string> lines = new List<string>();

    // MSH is not read by ConsumeTextSegments but is still written first when it is set.
    if (this.MSH != null)
        lines.Add(this.MSH.GetER7(options));
    // v25 ER7 assembly
    if (this.MSA != null)
        lines.Add(this.MSA.GetER7(options));
    // Repeating members are written element by element in array order; a null or zero-length array
    // adds nothing.
    if (this.ERR != null && this.ERR.Length > 0) {
        for (int i = 0; i < this.ERR.Length; i++)
            lines.Add(this.ERR[i].GetER7(options));
    }
    if (this.SFT != null && this.SFT.Length > 0) {
        for (int i = 0; i < this.SFT.Length; i++)
            lines.Add(this.SFT[i].GetER7(options));
    }
    // v26 ER7 assembly
    if (this.UAC != null)
        lines.Add(this.UAC.GetER7(options));
    if (this.NTE != null && this.NTE.Length > 0) {
        for (int i = 0; i < this.NTE.Length; i++)
            lines.Add(this.NTE[i].GetER7(options));
    }
    // Each RESPONSE group renders its own text, which is added as one entry in the list.
    if (RESPONSE != null && RESPONSE.Length > 0) {
        for (int i = 0; i < RESPONSE.Length; i++)
            lines.Add(RESPONSE[i].GetER7(options));
    }
    // Z segments go after every standard segment, which is where ConsumeTextSegments looks for
    // them.
    lines.AddRange(GetZSegmentsER7(options));
    // Entries are joined with carriage returns and no trailing one: MSH and MSA alone give
    // "MSH…\rMSA…", and an empty list gives an empty string.
    return string.Join("\r", lines.ToArray());
}

} // end of ORL_O34
}
