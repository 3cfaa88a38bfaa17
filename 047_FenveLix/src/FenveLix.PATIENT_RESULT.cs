/*
 * Models an HL7 group made of an optional PATIENT subgroup followed by repeating ORDER_OBSERVATION
 * subgroups, with no segments of its own. Parsing hands the shared stack first to ProcessGroup for
 * PATIENT and then to ProcessGroupArray for the observations. CanConsume asks fresh probe
 * instances of both groups, and GetER7 concatenates their output with carriage returns. The static
 * constructor fills this class's own required map from its type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
  [DataContract]
  public class PATIENT_RESULT : AbstractGroup
  {
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    private PATIENT patient;
    private ORDER_OBSERVATION[] orderObservation;
    /// <summary>
    /// PATIENT is marked optional in each listed version, and no attribute on it lists v23.
    /// ORDER_OBSERVATION below carries an attribute only for v231.
    /// </summary>
    [DataMember]
    [PropertyClassification("3 PATIENT", 3)]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "PATIENT")]
    [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "PATIENT")]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "PATIENT")]
    [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "PATIENT")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "PATIENT")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "PATIENT")]
    public PATIENT PATIENT
    {
      get
      {
        return this.patient;
      }
      set
      {
        this.patient = value;
      }
    }

    [DataMember]
    [PropertyClassification("25 ORDER_OBSERVATION", 25)]
    [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION")]
    public ORDER_OBSERVATION[] ORDER_OBSERVATION
    {
      get
      {
        return this.orderObservation;
      }
      set
      {
        this.orderObservation = value;
      }
    }

    /// <summary>
    /// PATIENT is processed first, and the order-observation groups are read from the same stack
    /// afterwards, so the call order fixes which comes first in the message.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      this.PATIENT = this.ProcessGroup<PATIENT>(availableData, options, "PATIENT");
      this.ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION>(availableData, options, "ORDER_OBSERVATION");
    }

    /// <summary>
    /// PATIENT's own check begins with PID, so a line such as "PID|..." makes the probe return true
    /// and is accepted here. If PATIENT is neither required nor matching, the answer falls to
    /// whatever an ORDER_OBSERVATION probe reports.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      PATIENT patientProbe = new PATIENT();
      bool canConsumePatient = patientProbe.CanConsume(availableData, options);
      if ((IsRequired("PATIENT", options.Version) || canConsumePatient))
      {
        return canConsumePatient;
      }
      ORDER_OBSERVATION orderObservationProbe = new ORDER_OBSERVATION();
      bool canConsumeOrderObservation = orderObservationProbe.CanConsume(availableData, options);
      if ((IsRequired("ORDER_OBSERVATION", options.Version) || canConsumeOrderObservation))
      {
        return canConsumeOrderObservation;
      }
      return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
      get
      {
          return SEGMENT_VERSION_REQUIRED_MAP;
      }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
      get
      {
        return "PATIENT_RESULT";
      }
    }

    static PATIENT_RESULT()
    {
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RESULT));
    }

    public override string GetER7(HL7ParserOptions options)
    {
      List<string> values = new List<string>();
      string segment;
      if ((this.PATIENT != null)) {
        segment = this.PATIENT.GetER7(options);
        if ((!(string.IsNullOrEmpty(segment)))) {
          values.Add(segment);
        }

      }

      // Each observation's text may already hold several lines joined with carriage returns.
      // Joining again produces one flat, carriage-return-separated list after the PATIENT lines.
      if (((this.ORDER_OBSERVATION != null) 
            && (this.ORDER_OBSERVATION.Length > 0))) {
        for (int i = 0; (i < this.ORDER_OBSERVATION.Length); i++) {
          segment = this.ORDER_OBSERVATION[i].GetER7(options);
          if ((!(string.IsNullOrEmpty(segment)))) {
            values.Add(segment);
          }

        }

      }

      return string.Join("\r", values.ToArray());
    }

  }
}
