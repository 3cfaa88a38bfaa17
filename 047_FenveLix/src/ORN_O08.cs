using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix {
///<summary>
///<para> A formal order message is responded to with ORN_O08 (Order Response (Event O08)). </para>
///<para> This message includes the actions and fields of the message requesting the action. In addition, this message carries the following information: </para>
///<para> - Message acknowledgment, if the entire order message cannot be validated. </para>
///<para> - Information describing the order entry process and/or institution. </para>
///<para> - Diagnostic messages from the receiving system. </para>
///<para> - A new order number, assigned by the receiving system. </para>
///<para> - Communications regarding the status of the order. </para>
///<para> - Order status, either at the segment or message-level. </para>
///<para> - The quantity or amount ordered. </para>
///<para> When applicable, the data on the ORN_O08 overrides the original order. The system sending the ORN_O08 response uses the various ORC and other fields to convey information in response to specific changes to fields based on the event in place, as indicated by the ORC-1 (Order control) code. </para>
///<para> The order details are carried in the RQD and RQ1 segments. </para>
///</summary>
[DataContract]
public class ORN_O08 : AbstractMessage
{
    /// <summary>
    /// Filled once by the static constructor from this type's HL7Field attributes and shared by
    /// every instance; maps each segment name to whether it is required.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// The base constructor may leave MSH null, so the message type is stamped only when a header
    /// exists; without it a new message would go out with no ORN^O08 type.
    /// </summary>
    public ORN_O08() : base()
    {
        if (this.MSH != null) {
            this.MSH.MessageType = new MSG() { MessageCode = "ORN", TriggerEvent = "O08" };
        }
    }

    /// <summary> A formal message acknowledgment, if the entire order message cannot be validated. </summary>
    [DataMember]
    [PropertyClassification("MSA", 2)]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    public MSA MSA { get; set; }

    /// <summary> A formal error code, corresponding to a failure to validate the order. </summary>
    [DataMember]
    [PropertyClassification("ERR", 4)]
    [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    public ERR[] ERR { get; set; }

    /// <summary> Diagnostic messages from the receiver system, which relate to the incoming order. </summary>
    [DataMember]
    [PropertyClassification("NTE", 8)]
    [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    public NTE[] NTE { get; set; }

    ///<summary>
    ///<para> Order Response </para>
    ///<para> Consists of [RESPONSE_ORN_O08] </para>
    ///</summary>
    [DataMember]
    [PropertyClassification("RESPONSE", 11)]
    [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_ORN_O08")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O08")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O08")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O08")]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O08")]
    [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O08")]
    [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O08")]
    public RESPONSE_ORN_O08[] RESPONSE { get; set; }

    /// <summary> Software Product Identification </summary>
    [DataMember]
    [PropertyClassification("SFT", 4)]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    public SFT[] SFT { get; set; }

    /// <summary> A user account that initiates and/or responds to an event. </summary>
    [DataMember]
    [PropertyClassification("UAC", 5)]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC { get; set; }

    /// <summary>
    /// Segments are popped in the fixed order of the chosen version, so a segment that arrives out
    /// of that order is not matched to its property. Only one version branch can run; a version
    /// outside the seven listed reads nothing here and leaves every property unset.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
        // Version 2.4 has no SFT or UAC segment, so those properties stay null when parsing this
        // version.
        if (HL7Version.v24 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // The response group is read last, matching the order the writer emits, so text
            // produced by GetER7 parses back the same way.
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }

        // Versions 2.5 and 2.5.1 add the repeating SFT segment after ERR but still have no UAC.
        if (HL7Version.v25 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }

        if (HL7Version.v251 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }

        // From version 2.6 onward a single optional UAC segment follows SFT, and the four later
        // branches read the same sequence.
        if (HL7Version.v26 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }

        if (HL7Version.v27 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }

        if (HL7Version.v28 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }

        if (HL7Version.v281 == options.Version) {
            this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RESPONSE = base.ProcessGroupArray<RESPONSE_ORN_O08>(availableData, options, "RESPONSE");
        }
        // Whatever is left after the standard segments is treated as custom Z segments; an empty
        // or null stack skips this step, and the stack is returned so the caller can see anything
        // still unread.
        if (availableData != null && availableData.Count > 0) {
            ConsumeZSegmentsFromText(availableData, options);
        }
        return availableData;
    }

    /// <summary>
    /// The base class reads required-segment rules through this property, so each subclass must
    /// return its own static map rather than a shared one.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get {
            return SEGMENT_VERSION_REQUIRED_MAP;
        }
    }

    /// <summary>
    /// Lists the segment names the message may hold for a version, including PID, ORC, RQD and RQ1
    /// from inside the response group. An unknown version gets an empty array, not null.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version) {
        if (HL7Version.v24 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1" };
        } else if (HL7Version.v25 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1", "SFT" };
        } else if (HL7Version.v251 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1", "SFT" };
        } else if (HL7Version.v26 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1", "SFT", "UAC" };
        } else if (HL7Version.v27 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1", "SFT", "UAC" };
        } else if (HL7Version.v28 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1", "SFT", "UAC" };
        } else if (HL7Version.v281 == version) {
            return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RQD", "RQ1", "SFT", "UAC" };
        } else return new string[0];
    }
    public override string HL7ENTITY_TYPE_NAME { get { return "ORN_O08"; } }
    #region Message Romanticization

    /// <summary>
    /// Runs once per type before first use, so the attribute scan is not repeated for every parsed
    /// message.
    /// </summary>
    static ORN_O08() {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORN_O08));
    }

    #endregion

    /// <summary>
    /// Writes segments in the same order ConsumeTextSegments reads them. Null properties and empty
    /// arrays are skipped, so a message with only MSH and MSA writes just those two lines.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) {
        List<string> result = new List<string>();
        if (MSH != null) {
            result.Add(MSH.GetER7(options));
        }

        if (MSA != null) {
            result.Add(MSA.GetER7(options));
        }

        if (ERR != null) {
            if (ERR.Length > 0) {
                for (int i = 0; i < ERR.Length; i++) {
                    result.Add(ERR[i].GetER7(options));
                }
            }
        }

        if (SFT != null) {
            if (SFT.Length > 0) {
                for (int i = 0; i < SFT.Length; i++) {
                    result.Add(SFT[i].GetER7(options));
                }
            }
        }

        if (UAC != null) {
            result.Add(UAC.GetER7(options));
        }

        if (NTE != null) {
            if (NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++) {
                    result.Add(NTE[i].GetER7(options));
                }
            }
        }

        if (RESPONSE != null) {
            if (RESPONSE.Length > 0) {
                for (int i = 0; i < RESPONSE.Length; i++) {
                    result.Add(RESPONSE[i].GetER7(options));
                }
            }
        }
            // Custom Z segments always go last, which is where the parser expects them.
            result.AddRange(GetZSegmentsER7(options));
        // Segments are joined with a carriage return and no trailing separator; for example MSH,
        // MSA and one ERR give three lines joined by two CR characters.
        return String.Join("\r", result.ToArray());
    }
}

}
