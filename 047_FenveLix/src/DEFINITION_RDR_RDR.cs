/*
 * Maps one HL7 group, a QRD segment followed by an optional QRF segment, PATIENT subgroups and
 * ORDER subgroups, between segment text and objects. CanConsume looks at the next line to decide
 * whether this group can start there. ConsumeTextSegmentsForGroup then reads the shared stack into
 * the four properties, in the same fixed order that GetER7 later uses to write them back. A static
 * required map is filled once for the class and handed to the base class through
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
  //    <v23 name="DEFINITION_RDR_RDR" location="dataType/GROUP/groups.xml"/>
  //    <v231 name="DEFINITION_RDR_RDR" location="dataType/GROUP/groups.xml"/>
  //    <v24 name="DEFINITION_RDR_RDR" location="dataType/GROUP/groups.xml"/>
  //    <v25 name="DEFINITION_RDR_RDR" location="dataType/GROUP/groups.xml"/>
  //    <v251 name="DEFINITION_RDR_RDR" location="dataType/GROUP/groups.xml"/>
  //    <v26 name="DEFINITION_RDR_RDR" location="definitions/GROUP/groups.xml"/>
  //    <v27 name="DEFINITION_RDR_RDR" location="definitions/GROUP/groups.xml"/>
  //    <v28 name="DEFINITION_RDR_RDR" location="definitions/GROUP/groups.xml"/>
  //    <v281 name="DEFINITION_RDR_RDR" location="definitions/GROUP/groups.xml"/>
  // </version>
  //*************************************************************************
  [DataContract]
  public class DEFINITION_RDR_RDR : AbstractGroup {
    /// <summary>
    /// Because this map is static, one instance of it serves every DEFINITION_RDR_RDR; the static
    /// constructor fills it before the class is first used.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    /// <summary>
    /// The HL7Field attributes give the member's position for each version, and it shifts: QRD sits
    /// at 7 in v23, v231, v24 and v26 onward, but at 6 in v25 and v251. It is non-repeating and
    /// required in every listed version.
    /// </summary>
    [DataMember]
    [PropertyClassification(new[] { "7 QRD" }, 7)]
    [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    public QRD QRD { get; set; }

    [DataMember]
    [PropertyClassificationAttribute(new[] { "9 QRF" }, 9)]
    [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    public QRF QRF { get; set; }

    /// <summary>
    /// The property is an array in every version, although v23 and v231 mark PATIENT as
    /// non-repeating and v24 onward mark it as repeating. It is optional in all listed versions.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "11 PATIENT" }, 11)]
    [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RDR_RDR")]
    public PATIENT_RDR_RDR[] PATIENT { get; set; }

    /// <summary>
    /// ORDER is repeating in each listed version and required in all of them except v27, which
    /// marks it as not required. Its position runs 19, 12 and then 13 across the versions.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "19 ORDER" }, 19)]
    [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "ORDER_RDR_RDR")]
    public ORDER_RDR_RDR[] ORDER { get; set; }

    /// <summary>
    /// The calls run QRD, QRF, PATIENT, ORDER, which is the same member order that CanConsume
    /// checks and GetER7 writes, so all three methods agree on the layout of the group.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
      QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
      QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
      // PATIENT and ORDER are subgroups, so they are filled by ProcessGroupArray, which yields an
      // array, rather than by the single-segment helper used for QRD and QRF.
      PATIENT = ProcessGroupArray<PATIENT_RDR_RDR>(availableData, options, "PATIENT");
      ORDER = ProcessGroupArray<ORDER_RDR_RDR>(availableData, options, "ORDER");
    }

    /// <summary>
    /// Checks the members in declared order and returns at the first one that either matches the
    /// line or is required for options.Version, so a required member ends the search even on a
    /// miss. For example, with QRD required, a line starting "QRF|" fails the first test and
    /// returns false straight away, and QRF is never tried. With QRD not required, the same line
    /// would go on to the QRF test and return true.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
      // The segment-name comparison ignores case, so "qrd|" matches as well.
      var canConsume = availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("QRD", options.Version) || canConsume) {
        return canConsume;
      }

      canConsume = availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("QRF", options.Version) || canConsume) {
        return canConsume;
      }

      // This throwaway instance, which shadows the property name, only answers whether a PATIENT
      // group can begin on this line; it is never stored.
      var PATIENT = new PATIENT_RDR_RDR();
      canConsume = PATIENT.CanConsume(availableData, options);
      if (IsRequired("PATIENT", options.Version) || canConsume) {
        return canConsume;
      }

      var ORDER = new ORDER_RDR_RDR();
      canConsume = ORDER.CanConsume(availableData, options);
      if (IsRequired("ORDER", options.Version) || canConsume) {
        return canConsume;
      }

      // This is reached only when no member matched and none was reported as required for the
      // version.
      return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    public override string HL7ENTITY_TYPE_NAME => "DEFINITION";

    static DEFINITION_RDR_RDR() {
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINITION_RDR_RDR));
    }

    /// <summary>
    /// Serializes the members in parse order, skipping any null member or any part whose text is
    /// null or empty, and joins what remains with carriage returns and no trailing separator. For
    /// example, QRD text, a null QRF and two ORDER entries that both produce text give three parts
    /// joined by two "\r".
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
        // Each PATIENT entry adds its own text as a separate part, in array order.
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

      // A carriage return separates the parts, which is also the separator placed between the
      // subgroups' text.
      return string.Join("\r", lines.ToArray());
    }
  }
}
