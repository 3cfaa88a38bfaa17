/*
 * Models an HL7 ORU^R01 message for the v23 to v281 versions. Its top-level segments and groups
 * are properties, and their HL7Field attributes give, per version, the position, whether the field
 * repeats and whether it is required. ConsumeTextSegments pops segment lines from a stack in a
 * version-specific order to fill these properties, then hands any leftover lines to the Z-segment
 * reader. GetER7 goes the other way and joins the properties back into carriage-return-separated
 * text. The static constructor builds one dictionary that every instance shares through
 * MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion names the segment types each version
 * may contain.
 */
namespace FenveLix { 
  //ImportsBlockStart
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using TorveNor;
  using TorveNor.Design.Properties.Attributes;
  using TorveNor.Design.ConfigurationStorage.Attributes;
  using TorveNor.Design.Flow;
  using TorveNor.Design.Properties;
  using TorveNor.ServiceLayer;
  using TorveNor.ServiceLayer.Actions;
  using TorveNor.ServiceLayer.Services;
  using TorveNor.ServiceLayer.Utilities;
  using WelriFen.DataTypes; 
  //ImportsBlockEnd
  [DataContract]
  public class ORU_R01 : AbstractMessage { 
    /// <summary>
    /// Created and passed to SetupStaticPropertyMap once, by the static constructor, and shared by
    /// every instance because it is static; it is read back through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
    /// <summary>
    /// Stamps the message type with code ORU and trigger R01, so a new message identifies itself in
    /// its MSH. Because of the null check, nothing is stamped if the base constructor leaves MSH
    /// unset. An MSH assigned later keeps whatever type it carries.
    /// </summary>
    public ORU_R01()
      : base() {
      if (this.MSH != null) {
        this.MSH.MessageType = new FenveLix.MSG()
          
          {
          MessageCode = @"ORU",
          TriggerEvent = @"R01"
        };
      }
    }
    
    //ORU_R01 has a group: RESPONSE
    /// <summary>
    /// Response
    /// </summary>
    [DataMember]
    [PropertyClassification("RESPONSE", 2)]
    [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "RESPONSE_ORU_R01")]
    public RESPONSE_ORU_R01[] RESPONSE { get; set; }
    /// <summary>
    /// Data Sent Control
    /// </summary>
    [DataMember]
    [PropertyClassification("DSC", 48)]
    [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v28, 56, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field(HL7Version.v281, 56, HL7Repeat.False, HL7Required.False, "DSC")]
    public DSC DSC { get; set; }
    //ORU_R01 has a group: PATIENT_RESULT
    /// <summary>
    /// Patient Result Order
    /// </summary>
    [DataMember]
    [PropertyClassification("PATIENT_RESULT", 2)]
    [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RESULT_ORU_R01")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_RESULT_ORU_R01")]
    public PATIENT_RESULT_ORU_R01[] PATIENT_RESULT { get; set; }
    /// <summary>
    /// Software Segment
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
    /// User Authentication Credential Segment
    /// </summary>
    [DataMember]
    [PropertyClassification("UAC", 3)]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC { get; set; }
    
    /// <summary>
    /// Reads this message's segments, in place, from a stack of segment lines for the version in
    /// options; only the block for that version runs, and in the order of its steps. For v23
    /// RESPONSE is read before DSC. From v231 on, DSC is popped before PATIENT_RESULT, with SFT
    /// and then UAC (UAC from v26 on) ahead of both. Reordering these calls changes which segment
    /// each step meets first. The same stack is returned, with whatever is left after the Z
    /// segments are taken.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
      //RESPONSE
      //DSC
      if (HL7Version.v23 == options.Version) {
        // The version tests are separate ifs rather than else-if, but they compare for equality,
        // so at most one block runs. A version matching none reads nothing here and goes straight
        // to the Z-segment step. v23 has no PATIENT_RESULT, SFT or UAC step: the repeating
        // RESPONSE group is read first, and what remains is offered to DSC.
        RESPONSE = this.ProcessGroupArray<RESPONSE_ORU_R01>(availableData, options, @"RESPONSE");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
      }
      if (HL7Version.v231 == options.Version) {
        // v231 and v24 run identical steps: DSC is tried before PATIENT_RESULT, and RESPONSE is
        // never read for these versions, so it stays null after parsing.
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v24 == options.Version) {
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v25 == options.Version) {
        // From v25 on, the repeating SFT segments come first and are read as an array rather than
        // a single segment, so SFT can hold several entries.
        this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, @"SFT");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v251 == options.Version) {
        this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, @"SFT");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v26 == options.Version) {
        this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, @"SFT");
        // From v26 on, UAC is read between SFT and DSC. The v26, v27, v28 and v281 blocks are
        // identical, so a change to the order in one must be copied to each.
        this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, @"UAC");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v27 == options.Version) {
        this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, @"SFT");
        this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, @"UAC");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v28 == options.Version) {
        this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, @"SFT");
        this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, @"UAC");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      if (HL7Version.v281 == options.Version) {
        this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, @"SFT");
        this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, @"UAC");
        this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, @"DSC");
        PATIENT_RESULT = this.ProcessGroupArray<PATIENT_RESULT_ORU_R01>(availableData, options, @"PATIENT_RESULT");
      }
      // Runs after whichever version block ran, and only when lines remain, so an empty stack
      // skips Z-segment parsing. The call's result is not assigned, so the stack returned is the
      // same reference that was passed in.
      if (availableData != null && availableData.Count > 0)
        ConsumeZSegmentsFromText(availableData, options);
      return availableData;
    }
    
    /// <summary>
    /// Returns the static dictionary itself, not a copy, so every instance and the base class see
    /// one shared map.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
      get {
        return ORU_R01.SEGMENT_VERSION_REQUIRED_MAP;
      }
    }
    
    /// <summary>
    /// Each call builds a new array, so a caller may change it without affecting later calls. The
    /// lists only grow with the version: v231 adds NK1, v25 adds SFT and v26 adds UAC, while MSH
    /// and DSC appear in every list.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version) {
      if (HL7Version.v23 == version) {
        // Lists names such as PID, ORC and OBX that are not properties of this class, alongside
        // the ones that are.
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC"};
      } else if (HL7Version.v231 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1"};
      } else if (HL7Version.v24 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1"};
      } else if (HL7Version.v25 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1",
            @"SFT"};
      } else if (HL7Version.v251 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1",
            @"SFT"};
      } else if (HL7Version.v26 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1",
            @"SFT",
            @"UAC"};
      } else if (HL7Version.v27 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1",
            @"SFT",
            @"UAC"};
      } else if (HL7Version.v28 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1",
            @"SFT",
            @"UAC"};
      } else if (HL7Version.v281 == version) {
        return new string[] {
            @"MSH",
            @"PID",
            @"PD1",
            @"NTE",
            @"PV1",
            @"PV2",
            @"ORC",
            @"OBR",
            @"OBX",
            @"CTI",
            @"DSC",
            @"NK1",
            @"SFT",
            @"UAC"};
      }
      // A version outside v23 to v281 gets an empty array rather than null, so callers can iterate
      // over it without a null check.
      return new string[0];
    }
    
    public override string HL7ENTITY_TYPE_NAME {
      get {
        // A fixed name equal to the class name, the same whatever the version or the contents of
        // MSH.
        return "ORU_R01";
      }
    }
    
    /// <summary>
    /// Runs once, before the type is first used. The dictionary is created before the call because
    /// SetupStaticPropertyMap is handed the empty instance along with typeof(ORU_R01);
    /// MAP_OF_SEGMENT_TO_REQUIRED later returns that same instance.
    /// </summary>
    static ORU_R01() {
      ORU_R01.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(ORU_R01.SEGMENT_VERSION_REQUIRED_MAP, typeof(ORU_R01));
    }
    
    /// <summary>
    /// Writes the message as ER7 text: one string per segment or group, joined by carriage returns,
    /// with MSH first and Z segments last. The output order is RESPONSE, SFT, UAC, DSC and then
    /// PATIENT_RESULT, whatever the version. Null members and empty arrays are skipped and leave no
    /// blank line. For example, MSH plus one DSC gives "MSH...\rDSC...".
    /// </summary>
    public override string GetER7(HL7ParserOptions options) {
      List<string> ret = new List<string>();
      // MSH is written first when present; without it, the text starts with the first non-null
      // member that follows.
      if (this.MSH != null) ret.Add(this.MSH.GetER7(options));
      if ((RESPONSE != null) 
                && (RESPONSE.Length > 0)) {
        // Each element adds one entry to ret in array order, so repeated groups are written in the
        // order they were parsed or assigned.
        for (int i_RESPONSE = 0; (i_RESPONSE < RESPONSE.Length); i_RESPONSE = (i_RESPONSE + 1)) {
          ret.Add(RESPONSE[(int)(i_RESPONSE)].GetER7(options));
        }
      }
      if ((this.SFT != null) 
                && (this.SFT.Length > 0)) {
        for (int i_SFT = 0; (i_SFT < this.SFT.Length); i_SFT = (i_SFT + 1)) {
          ret.Add(this.SFT[(int)(i_SFT)].GetER7(options));
        }
      }
      // UAC and DSC are single segments. Members are written if set, whatever the version in
      // options, so a UAC assigned to a v23 message is still emitted.
      if (this.UAC != null) ret.Add(this.UAC.GetER7(options));
      if (this.DSC != null) ret.Add(this.DSC.GetER7(options));
      if ((PATIENT_RESULT != null) 
                && (PATIENT_RESULT.Length > 0)) {
        for (int i_PATIENT_RESULT = 0; (i_PATIENT_RESULT < PATIENT_RESULT.Length); i_PATIENT_RESULT = (i_PATIENT_RESULT + 1)) {
          ret.Add(PATIENT_RESULT[(int)(i_PATIENT_RESULT)].GetER7(options));
        }
      }
      // Z segments always come after every standard member, even when no standard member other
      // than MSH is present.
      ret.AddRange(this.GetZSegmentsER7(options));
      // Join puts separators only between entries, so there is no trailing carriage return. With
      // MSH alone, the result is MSH's text alone, and with nothing set it is an empty string.
      return string.Join("\r", ret.ToArray());
    }
  }
}
