/*
 * Converts the QRD, QRF, PATIENT and ORDER group between segment lines and objects for versions
 * v23 to v26. CanConsume checks a line against each member in turn, stopping at the first match or
 * at the first member required for the version. ConsumeTextSegmentsForGroup fills the members from
 * the shared stack in that same order, and GetER7 emits them back in that order. The static
 * required map is built once per class and exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
  //    <v23 name="DEFINITION_RGR_RGR" location="dataType/GROUP/groups.xml"/>
  //    <v231 name="DEFINITION_RGR_RGR" location="dataType/GROUP/groups.xml"/>
  //    <v25 name="DEFINITION_RGR_RGR" location="dataType/GROUP/groups.xml"/>
  //    <v251 name="DEFINITION_RGR_RGR" location="dataType/GROUP/groups.xml"/>
  //    <v26 name="DEFINITION_RGR_RGR" location="definitions/GROUP/groups.xml"/>
  //    <v24 name="DEFINITION_RGR_RGR" location="dataType/GROUP/groups.xml"/>
  // </version>
  //*************************************************************************
  [DataContract]
  public class DEFINITION_RGR_RGR : AbstractGroup {
    /// <summary>
    /// This is static, so it is filled a single time by the static constructor and shared by every
    /// instance.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    /// <summary>
    /// The v24 attribute is listed last but matches v23: QRD is at position 7, while v25 and v251
    /// use 6 and v26 returns to 7. QRD is required and non-repeating in all of them.
    /// </summary>
    [DataMember]
    [PropertyClassification(new[] { "7 QRD" }, 7)]
    [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    public QRD QRD { get; set; }

    [DataMember]
    [PropertyClassificationAttribute(new[] { "9 QRF" }, 9)]
    [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    public QRF QRF { get; set; }

    /// <summary>
    /// The array property holds PATIENT for every version, even where the repeat flag is false
    /// (v23, v231 and v26). PATIENT is never marked required.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "11 PATIENT" }, 11)]
    [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RGR_RGR")]
    [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RGR_RGR")]
    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RGR_RGR")]
    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RGR_RGR")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT_RGR_RGR")]
    [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_RGR_RGR")]
    public PATIENT_RGR_RGR[] PATIENT { get; set; }

    /// <summary>
    /// ORDER is required and repeating for each listed version; its position is 19 in v23, v231 and
    /// v24, 12 in v25 and v251, and 13 in v26.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "19 ORDER" }, 19)]
    [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
    [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
    [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
    [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
    [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
    [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
    public ORDER_RGR_RGR[] ORDER { get; set; }

    /// <summary>
    /// Each call consumes from the same stack, so the order QRD, QRF, PATIENT, ORDER is what aligns
    /// the incoming lines with the members; it matches the order in CanConsume and GetER7.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
      QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
      QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
      // Subgroups use ProcessGroupArray and end up as arrays.
      PATIENT = ProcessGroupArray<PATIENT_RGR_RGR>(availableData, options, "PATIENT");
      ORDER = ProcessGroupArray<ORDER_RGR_RGR>(availableData, options, "ORDER");
    }

    /// <summary>
    /// Each member is tested in turn, and a member that is required for the version ends the walk
    /// whether or not it matched. For example, a line starting "ORC" with QRD required returns
    /// false at the first test. With every member optional, the same line would reach the ORDER
    /// probe, which decides the result.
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

      // This is a temporary probe instance used only for its CanConsume answer.
      var PATIENT = new PATIENT_RGR_RGR();
      canConsume = PATIENT.CanConsume(availableData, options);
      if (IsRequired("PATIENT", options.Version) || canConsume) {
        return canConsume;
      }

      var ORDER = new ORDER_RGR_RGR();
      canConsume = ORDER.CanConsume(availableData, options);
      if (IsRequired("ORDER", options.Version) || canConsume) {
        return canConsume;
      }

      // This is the result only when no member matched and none was required.
      return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    public override string HL7ENTITY_TYPE_NAME => "DEFINITION";

    /// <summary>
    /// Fills the static map once, from this type, before first use.
    /// </summary>
    static DEFINITION_RGR_RGR() {
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINITION_RGR_RGR));
    }

    /// <summary>
    /// Writes the members in parse order, dropping null members and empty outputs, and joins the
    /// survivors with carriage returns. For example, a QRD and one PATIENT entry with text give
    /// "qrdText\rpatientText".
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
        for (var i = 0; i < PATIENT.Length; i++) {
          var segment = PATIENT[i].GetER7(options);
          if (!string.IsNullOrEmpty(segment)) {
            lines.Add(segment);
          }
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

      // The joined string has no trailing "\r".
      return string.Join("\r", lines.ToArray());
    }
  }
}
