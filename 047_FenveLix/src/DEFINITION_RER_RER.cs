/*
 * Handles the QRD, QRF, PATIENT and ORDER group for the versions from v23 through v26, converting
 * it between segment lines and typed members. CanConsume decides from one line whether the group
 * starts there. ConsumeTextSegmentsForGroup fills the members from the shared stack, and GetER7
 * rebuilds the text in the same member order. The per-class required map is static, populated by
 * the static constructor and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
  //    <v23 name="DEFINITION_RER_RER" location="dataType/GROUP/groups.xml"/>
  //    <v231 name="DEFINITION_RER_RER" location="dataType/GROUP/groups.xml"/>
  //    <v24 name="DEFINITION_RER_RER" location="dataType/GROUP/groups.xml"/>
  //    <v25 name="DEFINITION_RER_RER" location="dataType/GROUP/groups.xml"/>
  //    <v251 name="DEFINITION_RER_RER" location="dataType/GROUP/groups.xml"/>
  //    <v26 name="DEFINITION_RER_RER" location="definitions/GROUP/groups.xml"/>
  // </version>
  //*************************************************************************
  [DataContract]
  public class DEFINITION_RER_RER : AbstractGroup {
    /// <summary>
    /// This map is shared by all instances of this class and is separate from the maps of the
    /// sibling DEFINITION classes.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    /// <summary>
    /// QRD is required and single in every listed version; its position is 7, except in v25 and
    /// v251, where it is 6.
    /// </summary>
    [DataMember]
    [PropertyClassification(new[] { "7 QRD" }, 7)]
    [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    public QRD QRD { get; set; }

    [DataMember]
    [PropertyClassificationAttribute(new[] { "9 QRF" }, 9)]
    [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    public QRF QRF { get; set; }

    /// <summary>
    /// PATIENT is stored as an array in all versions, yet its repeat flag varies: false in v23,
    /// v231 and v26, and true in v24, v25 and v251. It is optional throughout.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "11 PATIENT" }, 11)]
    [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RER_RER")]
    [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RER_RER")]
    [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_RER_RER")]
    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RER_RER")]
    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RER_RER")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT_RER_RER")]
    public PATIENT_RER_RER[] PATIENT { get; set; }

    /// <summary>
    /// ORDER is required and repeating in every listed version, at position 19, 12 or 13 depending
    /// on the version.
    /// </summary>
    [DataMember]
    [PropertyClassificationAttribute(new[] { "19 ORDER" }, 19)]
    [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "ORDER_RER_RER")]
    [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "ORDER_RER_RER")]
    [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "ORDER_RER_RER")]
    [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "ORDER_RER_RER")]
    [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "ORDER_RER_RER")]
    [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_RER_RER")]
    public ORDER_RER_RER[] ORDER { get; set; }

    /// <summary>
    /// The fill order QRD, QRF, PATIENT, ORDER mirrors the order used by CanConsume and GetER7;
    /// keeping the three methods in step matters when members are added or moved.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
      QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
      QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
      // Subgroups are filled with ProcessGroupArray, which returns an array, while the plain
      // segments use PopSegmentParseAndCheckRequired.
      PATIENT = ProcessGroupArray<PATIENT_RER_RER>(availableData, options, "PATIENT");
      ORDER = ProcessGroupArray<ORDER_RER_RER>(availableData, options, "ORDER");
    }

    /// <summary>
    /// Returns the outcome of the first member that either matches the line or is required for the
    /// version. Since QRD is marked required everywhere, a line that does not start with "QRD"
    /// normally ends the check here with false. If IsRequired reports QRD as optional, the test
    /// falls through to QRF, then to a PATIENT probe, then to an ORDER probe.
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

      // A fresh PATIENT_RER_RER is built only to ask its CanConsume; it is discarded afterwards.
      var PATIENT = new PATIENT_RER_RER();
      canConsume = PATIENT.CanConsume(availableData, options);
      if (IsRequired("PATIENT", options.Version) || canConsume) {
        return canConsume;
      }

      var ORDER = new ORDER_RER_RER();
      canConsume = ORDER.CanConsume(availableData, options);
      if (IsRequired("ORDER", options.Version) || canConsume) {
        return canConsume;
      }

      // Falls through to false when every member was optional and none matched.
      return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
    public override string HL7ENTITY_TYPE_NAME => "DEFINITION";

    /// <summary>
    /// Runs once per class and fills SEGMENT_VERSION_REQUIRED_MAP using this type.
    /// </summary>
    static DEFINITION_RER_RER() {
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINITION_RER_RER));
    }

    /// <summary>
    /// Builds the text by collecting the non-empty output of each non-null member, and each array
    /// entry in turn, in declared order, then joining the pieces with "\r". If every member is null
    /// or empty, the result is an empty string.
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

      // No separator follows the last part; a single part comes back unchanged.
      return string.Join("\r", lines.ToArray());
    }
  }
}
