/*
 * Handles the v231-only QRD, QRF, PATIENT and ORDER group, where PATIENT is a single subgroup
 * instead of an array. CanConsume tests a line against each member in order.
 * ConsumeTextSegmentsForGroup fills the members from the shared stack in that order, and GetER7
 * writes them back the same way. A static required map is set up once by the static constructor
 * and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

// ReSharper disable ArrangeTypeModifiers

namespace FenveLix {
  //*************************************************************************
  // <version>
  //    <v231 name="DEFINITION_ROR_R0R" location="dataType/GROUP/groups.xml"/>
  // </version>
  //*************************************************************************
  [DataContract]
  public class DEFINITION_ROR_R0R : AbstractGroup {
    /// <summary>
    /// One map is shared by all instances of this class and filled in the static constructor.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    [DataMember]
    [PropertyClassification(new[] { "7 QRD" }, 7)]
    [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    public QRD QRD { get; set; }

    [DataMember]
    [PropertyClassificationAttribute(new[] { "9 QRF" }, 9)]
    [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    public QRF QRF { get; set; }

    /// <summary>
    /// PATIENT is a single object here, non-repeating and optional in v231, so it is filled by
    /// ProcessGroup rather than ProcessGroupArray.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "11 PATIENT" }, 11)]
    [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_ROR_R0R")]
    public PATIENT_ROR_R0R PATIENT { get; set; }

    /// <summary>
    /// ORDER is the only member that repeats, and it is required in v231.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "19 ORDER" }, 19)]
    [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "ORDER_ROR_R0R")]
    public ORDER_ROR_R0R[] ORDER { get; set; }

    /// <summary>
    /// The fill order matches the order that CanConsume checks and GetER7 writes, so all three stay
    /// aligned on the same member sequence.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
      QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
      QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
      PATIENT = ProcessGroup<PATIENT_ROR_R0R>(availableData, options, "PATIENT");
      ORDER = ProcessGroupArray<ORDER_ROR_R0R>(availableData, options, "ORDER");
    }

    /// <summary>
    /// Returns at the first member that matches the line or is required for options.Version. For
    /// example, a line starting "QRD|" returns true at the first test, while any other line returns
    /// false there whenever QRD is reported as required.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
      var canConsume = availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("QRD", options.Version) || canConsume) {
        return canConsume;
      }

      canConsume = availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("QRF", options.Version) || canConsume) {
        return canConsume;
      }

      // A probe instance used only to ask whether a PATIENT subgroup can start on this line.
      var PATIENT = new PATIENT_ROR_R0R();
      canConsume = PATIENT.CanConsume(availableData, options);
      if (IsRequired("PATIENT", options.Version) || canConsume) {
        return canConsume;
      }

      var ORDER = new ORDER_ROR_R0R();
      canConsume = ORDER.CanConsume(availableData, options);
      if (IsRequired("ORDER", options.Version) || canConsume) {
        return canConsume;
      }

      return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    public override string HL7ENTITY_TYPE_NAME => "DEFINITION";

    static DEFINITION_ROR_R0R() {
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINITION_ROR_R0R));
    }

    /// <summary>
    /// Emits QRD, QRF, the single PATIENT and then each ORDER entry, skipping nulls and empty text,
    /// joined with "\r". For example, with only QRD and PATIENT present, the result is the two
    /// texts joined by one carriage return.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) {
      var lines = new List<string>();

      if (QRD != null) {
        var segment = QRD.GetER7(options);
        if (!string.IsNullOrEmpty(segment)) {
          lines.Add(segment);
        }
      }
      if (QRF != null) {
        var segment = QRF.GetER7(options);
        if (!string.IsNullOrEmpty(segment)) {
          lines.Add(segment);
        }
      }
      if (PATIENT != null) {
        var segment = PATIENT.GetER7(options);
        if (!string.IsNullOrEmpty(segment)) {
          lines.Add(segment);
        }
      }
      if (ORDER != null) {
        for (var i = 0; i < ORDER.Length; i++) {
          var segment = ORDER[i].GetER7(options);
          if (!string.IsNullOrEmpty(segment)) {
            lines.Add(segment);
          }
        }
      }

      return string.Join("\r", lines.ToArray());
    }
  }
}
