/*
 * Models the A12 event of the ADT message for HL7 versions 2.3 through 2.8.1, holding each segment
 * as a property that is either one object or an array for repeating segments. ConsumeTextSegments
 * fills those properties from a stack of segment text, using a read order chosen by
 * options.Version, then passes whatever remains on the stack to ConsumeZSegmentsFromText. GetER7
 * goes the other way: it writes each non-null segment in one fixed order and joins them with
 * carriage returns. The static constructor builds one required-segment map for the whole type, and
 * every instance returns it through MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion names the
 * segments each version allows and does not touch instance state.
 */
using WelriFen.DataTypes;using TorveNor.Design.ConfigurationStorage.Attributes;using TorveNor.Design.Flow;using TorveNor.Design.Properties;using TorveNor.Design.Properties.Attributes;using TorveNor.ServiceLayer;using System;using System.Collections;using System.Collections.Generic;using System.ComponentModel;using System.Runtime.Serialization;using System.Text;using System.Text.RegularExpressions;namespace FenveLix {
/// <summary>
/// Hl7 Message Class
/// Version 2.5 - Event A12
/// </summary>
[DataContract]
public class ADT_A12 : AbstractMessage
{
    /// <summary>
    /// Static, so one dictionary serves every ADT_A12 instance. It is created and filled once in
    /// the static constructor, and no shown code writes to it again.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// MSH is inherited and is not created here. If it is already set when this constructor runs,
    /// its message type is replaced with code ADT and trigger A12. If it is null, nothing happens,
    /// and an MSH assigned later keeps whatever message type it carries.
    /// </summary>
    public ADT_A12()
    {
        if (MSH != null)
        {
            // A new MSG object is assigned rather than editing the existing one, so any other
            // values in the previous message type are dropped and only MessageCode and
            // TriggerEvent are set.
            MSH.MessageType = new MSG()
            {
                MessageCode = "ADT",
                TriggerEvent = "A12"
            };
        }
    }

    /// <summary>
    /// EVN : EVENT TYPE - [1..1] version 2.3 , 2.3.1 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// EVN : EVENT TYPE - [1..1] version 2.4 
    /// </summary>
    [DataMember]
    [PropertyClassification("EVN", 2)]
    [HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.True,"EVN")]
    [HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"EVN")]
    public EVN EVN {get; set;}


    /// <summary>
    /// PID : PATIENT IDENTIFICATION - [1..1] version 2.3 , 2.3.1 , 2.4 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("PID", 3)]
    [HL7Field(HL7Version.v23,3,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v231,3,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v27,5,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.True,"PID")]
    [HL7Field(HL7Version.v24,3,HL7Repeat.False,HL7Required.True,"PID")]
    public PID PID {get; set;}


    /// <summary>
    /// PD1 : PATIENT ADDITIONAL DEMOGRAPHIC - [0..1] version 2.3 , 2.3.1 , 2.4 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("PD1", 5)]
    [HL7Field(HL7Version.v23,5,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v231,5,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v27,6,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v28,6,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v281,6,HL7Repeat.False,HL7Required.False,"PD1")]
    [HL7Field(HL7Version.v24,5,HL7Repeat.False,HL7Required.False,"PD1")]
    public PD1 PD1 {get; set;}


    /// <summary>
    /// PV1 : PATIENT VISIT - [1..1] version 2.3 , 2.3.1 , 2.4 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("PV1", 7)]
    [HL7Field(HL7Version.v23,7,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v231,7,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v25,6,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v26,7,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v27,7,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v28,7,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v281,7,HL7Repeat.False,HL7Required.True,"PV1")]
    [HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.True,"PV1")]
    public PV1 PV1 {get; set;}


    /// <summary>
    /// PV2 : PATIENT VISIT ADDITIONAL INFORMATION - [0..1] version 2.3 , 2.3.1 , 2.4 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("PV2", 9)]
    [HL7Field(HL7Version.v23,9,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v231,9,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v25,7,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v251,7,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v27,8,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v28,8,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v281,8,HL7Repeat.False,HL7Required.False,"PV2")]
    [HL7Field(HL7Version.v24,9,HL7Repeat.False,HL7Required.False,"PV2")]
    public PV2 PV2 {get; set;}


    /// <summary>
    /// DB1 : DISABILITY - [0..*] version 2.3 , 2.3.1 , 2.4 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("DB1", 13)]
    [HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v231,13,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v25,8,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v251,8,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v26,9,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v27,9,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v28,9,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v281,9,HL7Repeat.True,HL7Required.False,"DB1")]
    [HL7Field(HL7Version.v24,13,HL7Repeat.True,HL7Required.False,"DB1")]
    public DB1[] DB1 {get; set;}


    /// <summary>
    /// OBX : OBSERVATION/RESULT - [0..*] version 2.3 , 2.3.1 , 2.4 , 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("OBX", 18)]
    [HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v231,18,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v25,9,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v251,9,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v26,10,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v27,10,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v28,10,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v281,10,HL7Repeat.True,HL7Required.False,"OBX")]
    [HL7Field(HL7Version.v24,18,HL7Repeat.True,HL7Required.False,"OBX")]
    public OBX[] OBX {get; set;}


    /// <summary>
    /// DG1 : DIAGNOSIS - [0..1] version 2.3 , 2.3.1 , 2.5 , 2.5.1 
    /// DG1 : DIAGNOSIS - [0..1] version 2.6 
    /// DG1 : DIAGNOSIS - [0..*] version 2.4 
    /// </summary>
    [DataMember]
    [PropertyClassification("DG1", 22)]
    [HL7Field(HL7Version.v23,22,HL7Repeat.False,HL7Required.False,"DG1")]
    [HL7Field(HL7Version.v231,22,HL7Repeat.False,HL7Required.False,"DG1")]
    [HL7Field(HL7Version.v25,10,HL7Repeat.False,HL7Required.False,"DG1")]
    [HL7Field(HL7Version.v251,10,HL7Repeat.False,HL7Required.False,"DG1")]
    [HL7Field(HL7Version.v26,11,HL7Repeat.False,HL7Required.False,"DG1")]
    [HL7Field(HL7Version.v24,23,HL7Repeat.True,HL7Required.False,"DG1")]
    public DG1[] DG1 {get; set;}


    /// <summary>
    /// SFT : SOFTWARE - [0..*] version 2.5 , 2.5.1 , 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("SFT", 2)]
    [HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False,"SFT")]
    [HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False,"SFT")]
    [HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False,"SFT")]
    [HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False,"SFT")]
    [HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False,"SFT")]
    [HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False,"SFT")]
    public SFT[] SFT {get; set;}


    /// <summary>
    /// UAC : USER AUTHENTICATION CREDENTIAL - [0..1] version 2.6 , 2.7 , 2.8 , 2.8.1 
    /// </summary>
    [DataMember]
    [PropertyClassification("UAC", 3)]
    [HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"UAC")]
    [HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"UAC")]
    [HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"UAC")]
    [HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"UAC")]
    public UAC UAC {get; set;}


    /// <summary>
    /// Reads this message's segments from availableData for the version in options and returns the
    /// same stack object, so the caller can keep using it. The same stack is passed to every reader
    /// call, so the order of the calls below decides which segment each reader meets first.
    /// Swapping two lines changes that order. For a version with no branch, no segment property is
    /// assigned and all of the data goes straight to the Z-segment step.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {

        // Each version has its own if rather than else if. Because options.Version holds one
        // value, at most one branch runs, so the order in which the branches are checked has no
        // effect.
        if (HL7Version.v23 == options.Version)
        {
            // Single segments EVN, PID, PD1, PV1 and PV2 go through the non-array reader and fill
            // one property each, in the order the message is expected to carry them.
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            // Repeating segments DB1, OBX and DG1 go through the array reader and are read last,
            // after all single segments of the branch. The 2.3.1, 2.4, 2.5 and 2.5.1 branches use
            // this same tail.
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            // The DG1 property is an array in every version, so the array reader is used here even
            // though its 2.3 attribute marks it as not repeating. Only the 2.4 attribute marks DG1
            // as repeating.
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }
        // Reads exactly the same segments, in the same order, as the 2.3 branch.
        if (HL7Version.v231 == options.Version)
        {
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }
        // From 2.5 onward, SFT is read as a repeating segment before the segments that 2.3, 2.3.1
        // and 2.4 also read.
        if (HL7Version.v25 == options.Version)
        {
            SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // EVN comes after the SFT run, so any SFT lines are read before the EVN reader is
            // called.
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }
        if (HL7Version.v251 == options.Version)
        {
            // Reads the same segments in the same order as the 2.5 branch.
            SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }
        // From 2.6 on, UAC is read between SFT and EVN, which matches where GetER7 writes it.
        if (HL7Version.v26 == options.Version)
        {
            SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // UAC is a single segment, so unlike SFT just before it, the non-array reader is used
            // and the property holds one object at most.
            UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }
        // Reads the same segments as 2.6 except DG1, which has no read call here, so the DG1
        // property keeps whatever value it had before this method ran. This matches the 2.7 list
        // in GetSegmentListForVersion, which also leaves DG1 out.
        if (HL7Version.v27 == options.Version)
        {
            SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        // Follows the 2.7 order, with no DG1 read.
        if (HL7Version.v28 == options.Version)
        {
            SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        // Follows the 2.8 order exactly.
        if (HL7Version.v281 == options.Version)
        {
            SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        // Uses the 2.3 order, with no SFT or UAC read before EVN.
        if (HL7Version.v24 == options.Version)
        {
            EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }
        // Anything still on the stack after the version's segments have been read is passed to
        // ConsumeZSegmentsFromText. The null and count checks skip that call when availableData is
        // null or already empty, so the call is only made when data is left.
        if (availableData != null && availableData.Count > 0)
        {
            ConsumeZSegmentsFromText(availableData, options);
        }
        // The stack itself is returned, not a copy, so the caller sees every change made to it by
        // the calls above. If availableData came in null, null is returned.
        return availableData;
    }
    /// <summary>
    /// Returns the static map rather than a per-instance one, so all instances share one
    /// dictionary. Any change a caller makes through this reference is seen by every instance.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get { return ADT_A12.SEGMENT_VERSION_REQUIRED_MAP; }
    }

    /// <summary>
    /// Gives the segment names each version allows, with MSH first.
    /// An unknown version gets an empty array rather than null, so callers can iterate over it
    /// without a null check.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
        // A new array is built on every call, so a caller may change the returned array without
        // affecting later calls. MSH is listed first even though ConsumeTextSegments never reads
        // it.
        if (HL7Version.v23 == version)
        {
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };
        }
        if (HL7Version.v231 == version)
        {
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };
        }
        if (HL7Version.v25 == version)
        {
            // SFT is listed at the end, although ConsumeTextSegments reads it and GetER7 writes it
            // right after MSH. This list's order does not follow the read or write order.
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT" };
        }
        if (HL7Version.v251 == version)
        {
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT" };
        }
        if (HL7Version.v26 == version)
        {
            // Adds UAC at the end, after DG1, rather than at its read position between SFT and
            // EVN.
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT", "UAC" };
        }
        if (HL7Version.v27 == version)
        {
            // From 2.7 on, DG1 is absent. This matches the 2.7, 2.8 and 2.8.1 branches of
            // ConsumeTextSegments, which never read DG1.
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };
        }
        if (HL7Version.v28 == version)
        {
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };
        }
        if (HL7Version.v281 == version)
        {
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };
        }
        if (HL7Version.v24 == version)
        {
            // Gives the same nine names as 2.3 and 2.3.1.
            return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };
        }
        return new string[] {};
    }

    /// <summary>
    /// A fixed name for this type that does not depend on the version or on what MSH holds.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
        get { return "ADT_A12"; }
    }

    /// <summary>
    /// Runs once, before the first instance is created or any static member is used, so the map is
    /// filled before any call to MAP_OF_SEGMENT_TO_REQUIRED can return it.
    /// </summary>
    static ADT_A12()
    {
        ADT_A12.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        // The dictionary assigned on the line above and this type are handed to
        // SetupStaticPropertyMap, so the same dictionary object is filled there and later returned
        // by every instance.
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(ADT_A12.SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A12));
    }

    /// <summary>
    /// <remarks>
    /// If overriding this method ... make sure the order of segments printed as well
    /// as the segment REQUIRED/OPTIONAL is correct!!
    /// </remarks>
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        // Builds the ER7 text in one fixed order for every version: MSH, SFT, UAC, EVN, PID, PD1,
        // PV1, PV2, DB1, OBX, DG1, then Z segments. options.Version does not choose segments here,
        // so any set property is written even if its version's list leaves it out, for example a
        // DG1 on a 2.7 message.
        List<string> segments = new List<string>();
        // A null segment is skipped without error, including EVN, PID and PV1. This method does
        // not check whether required segments are present.
        if (MSH != null)
        {
            segments.Add(MSH.GetER7(options));
        }
        if (SFT != null && SFT.Length > 0)
        {
            // Repeating segments are written one per element, in array order. A null or empty
            // array adds nothing.
            for (int i = 0; i < SFT.Length; i++)
            {
                segments.Add(SFT[i].GetER7(options));
            }
        }
        // UAC is written after the SFT run and before EVN, the same position it is read from for
        // 2.6 and later.
        if (UAC != null)
        {
            segments.Add(UAC.GetER7(options));
        }
        if (EVN != null)
        {
            segments.Add(EVN.GetER7(options));
        }
        if (PID != null)
        {
            segments.Add(PID.GetER7(options));
        }
        if (PD1 != null)
        {
            segments.Add(PD1.GetER7(options));
        }
        if (PV1 != null)
        {
            segments.Add(PV1.GetER7(options));
        }
        if (PV2 != null)
        {
            segments.Add(PV2.GetER7(options));
        }
        if (DB1 != null && DB1.Length > 0)
        {
            for (int i = 0; i < DB1.Length; i++)
            {
                segments.Add(DB1[i].GetER7(options));
            }
        }
        if (OBX != null && OBX.Length > 0)
        {
            for (int i = 0; i < OBX.Length; i++)
            {
                segments.Add(OBX[i].GetER7(options));
            }
        }
        // DG1 is written whenever the array holds elements, whatever the version.
        if (DG1 != null && DG1.Length > 0)
        {
            for (int i = 0; i < DG1.Length; i++)
            {
                segments.Add(DG1[i].GetER7(options));
            }
        }
        // Z segments are appended after every standard segment, in the order GetZSegmentsER7
        // returns them.
        segments.AddRange(GetZSegmentsER7(options));
        // Segments are joined with a carriage return between them and none after the last. For
        // example, MSH and EVN alone give "MSH…\rEVN…", and a message with no segments and no Z
        // segments gives an empty string.
        return String.Join("\r", segments.ToArray());
    }
}

}
