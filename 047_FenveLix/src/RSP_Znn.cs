/*
 * Maps an RSP message with trigger Znn onto typed segment properties and back to text, for v28 and
 * v281 only. Parsing passes one stack of segment lines to the helpers in the order SFT, UAC, MSA,
 * ERR, QAK, QPD, Hxx, DSC, then hands what remains to the custom-segment reader. GetER7 writes the
 * same properties in the same order after MSH. A static constructor fills one required-segment map
 * from the type, and all instances share it.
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
 * RSP_Znn message structure
 * Version: V28-V281
 */

[DataContract()]
public class RSP_Znn : AbstractMessage
{
    /// <summary>
    /// Created once in the static constructor and shared by every RSP_Znn instance.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    public RSP_Znn()
    {
        // Takes effect only if MSH already exists when this body runs. If MSH is null, no RSP/Znn
        // message type is recorded.
        if ( this.MSH != null) { this.MSH.MessageType = new MSG { MessageCode = "RSP", TriggerEvent = "Znn" }; }

    }
    /// <summary>
    /// Repeating and optional, and read through the array helper, so several SFT lines end up in
    /// one array.
    /// </summary>
    [DataMember]
    [PropertyClassification("SFT", 2)]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    public SFT[] SFT { get; set; }
    [DataMember]
    [PropertyClassification("UAC", 3)]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC { get; set; }
    [DataMember]
    [PropertyClassification("MSA", 4)]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    public MSA MSA { get; set; }
    [DataMember]
    [PropertyClassification("ERR", 5)]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
    public ERR ERR { get; set; }
    [DataMember]
    [PropertyClassification("QAK", 6)]
    [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
    public QAK QAK { get; set; }
    [DataMember]
    [PropertyClassification("QPD", 7)]
    [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
    public QPD QPD { get; set; }
    /// <summary>
    /// Optional single segment between QPD and DSC. Unlike RSP_Z90, this message declares no
    /// repeating group.
    /// </summary>
    [DataMember]
    [PropertyClassification("Hxx", 8)]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "Hxx")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "Hxx")]
    public Hxx Hxx { get; set; }
    /// <summary>
    /// Optional here, whereas RSP_Z90 marks DSC as required.
    /// </summary>
    [DataMember]
    [PropertyClassification("DSC", 9)]
    [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
    public DSC DSC { get; set; }
    /// <summary>
    /// Both branches run the same sequence. Any other version assigns nothing and only the leftover
    /// handling runs, returning the same stack instance.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
        if (HL7Version.v28 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Same order as v28.
        if (HL7Version.v281 == options.Version)
        {
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
            this.Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
            this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }
        // Anything left after DSC goes to the custom-segment reader. A null or empty stack is
        // returned untouched.
        if (availableData != null && availableData.Count > 0)
        {
            ConsumeZSegmentsFromText(availableData, options);
        }
        return availableData;
    }
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get => SEGMENT_VERSION_REQUIRED_MAP; }
    /// <summary>
    /// Here the list follows the read order, with MSH first. Versions other than v28 and v281 get
    /// an empty array rather than null.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v28 == version)
        {
            return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "QAK", "QPD", "Hxx", "DSC" };
        }
        else if (HL7Version.v281 == version)
        {
            return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "QAK", "QPD", "Hxx", "DSC" };
        } else return new string[0];
    }
    public override string HL7ENTITY_TYPE_NAME => "RSP_Znn";

    /// <summary>
    /// Runs once before first use of the type and fills the shared map, so it is ready before any
    /// instance reads MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    static RSP_Znn()
    {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_Znn));
    }
    /// <summary>
    /// Skips null members and an empty SFT array, places custom segments last, and joins the
    /// entries with "\r" with no trailing separator. For example, with only MSH and QAK set, the
    /// result is two lines joined by one "\r".
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string> segments = new List<string>();
        if (this.MSH != null) { segments.Add(this.MSH.GetER7(options)); }
        if (this.SFT != null && this.SFT.Length > 0) { for (int i = 0; i < this.SFT.Length; i++) { segments.Add(this.SFT[i].GetER7(options)); } }
        if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); }
        if (this.MSA != null) { segments.Add(this.MSA.GetER7(options)); }
        if (this.ERR != null) { segments.Add(this.ERR.GetER7(options)); }
        if (this.QAK != null) { segments.Add(this.QAK.GetER7(options)); }
        if (this.QPD != null) { segments.Add(this.QPD.GetER7(options)); }
        if (this.Hxx != null) { segments.Add(this.Hxx.GetER7(options)); }
        if (this.DSC != null) { segments.Add(this.DSC.GetER7(options)); }
        segments.AddRange(GetZSegmentsER7(options));
        return String.Join("\r", segments.ToArray());
    }
}
