/*
 * Models an HL7 group holding PID, PV1 and PV2 segments, repeating ACC and OBX segments, and
 * repeating INSURANCE and DIAGNOSIS subgroups, with HL7Field attributes only for v26 and v27.
 * ConsumeTextSegmentsForGroup fills the properties from a shared stack in one fixed order, using
 * the array helpers for repeats and ProcessGroupArray for nested groups. CanConsume checks in the
 * same order and asks fresh INSURANCE and DIAGNOSIS instances to judge the line for their slots.
 * GetER7 writes everything back in that order as one carriage-return-separated string, and the
 * static constructor prepares the per-class required map used by IsRequired.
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
  public class PATIENT_INFO : AbstractGroup
  {
    /// <summary>
    /// One dictionary serves all PATIENT_INFO objects and is separate from the other groups' maps.
    /// Its initializer runs before the static constructor body that fills it.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    private PID pid;
    private PV1 pv1;
    private PV2 pv2;
    private ACC[] acc;
    private INSURANCE[] insurance;
    private DIAGNOSIS[] diagnosis;
    private OBX[] obx;
    [DataMember]
    [PropertyClassification("18 PID", 18)]
    [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PID")]
    public PID PID
    {
      get
      {
        return this.pid;
      }
      set
      {
        this.pid = value;
      }
    }

    [DataMember]
    [PropertyClassification("19 PV1", 19)]
    [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "PV1")]
    public PV1 PV1
    {
      get
      {
        return this.pv1;
      }
      set
      {
        this.pv1 = value;
      }
    }

    [DataMember]
    [PropertyClassification("20 PV2", 20)]
    [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "PV2")]
    public PV2 PV2
    {
      get
      {
        return this.pv2;
      }
      set
      {
        this.pv2 = value;
      }
    }

    [DataMember]
    [PropertyClassification("21 ACC", 21)]
    [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ACC")]
    public ACC[] ACC
    {
      get
      {
        return this.acc;
      }
      set
      {
        this.acc = value;
      }
    }

    /// <summary>
    /// INSURANCE is the only repeating member marked required in both listed versions; ACC,
    /// DIAGNOSIS and OBX repeat but are optional.
    /// </summary>
    [DataMember]
    [PropertyClassification("22 INSURANCE", 22)]
    [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "INSURANCE")]
    [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.True, "INSURANCE")]
    public INSURANCE[] INSURANCE
    {
      get
      {
        return this.insurance;
      }
      set
      {
        this.insurance = value;
      }
    }

    [DataMember]
    [PropertyClassification("26 DIAGNOSIS", 26)]
    [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "DIAGNOSIS")]
    [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "DIAGNOSIS")]
    public DIAGNOSIS[] DIAGNOSIS
    {
      get
      {
        return this.diagnosis;
      }
      set
      {
        this.diagnosis = value;
      }
    }

    [DataMember]
    [PropertyClassification("30 OBX", 30)]
    [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "OBX")]
    public OBX[] OBX
    {
      get
      {
        return this.obx;
      }
      set
      {
        this.obx = value;
      }
    }

    /// <summary>
    /// Order matters because every helper reads the same stack. ACC is handled before the INSURANCE
    /// subgroups, and the stack is read for OBX only after the DIAGNOSIS groups have been
    /// processed.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
      this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
      this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
      this.ACC = this.PopSegmentParseAndCheckRequiredArray<ACC>(availableData, options, "ACC");
      this.INSURANCE = this.ProcessGroupArray<INSURANCE>(availableData, options, "INSURANCE");
      this.DIAGNOSIS = this.ProcessGroupArray<DIAGNOSIS>(availableData, options, "DIAGNOSIS");
      this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
    }

    /// <summary>
    /// The first slot that is required for the version, or that matches the line, decides the
    /// result. Example: with PID, PV1 and PV2 all not required, "ACC|..." passes those three checks
    /// and returns true at ACC.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PID", options.Version) || startsWithPID))
      {
        return startsWithPID;
      }
      bool startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PV1", options.Version) || startsWithPV1))
      {
        return startsWithPV1;
      }
      bool startsWithPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PV2", options.Version) || startsWithPV2))
      {
        return startsWithPV2;
      }
      bool startsWithACC = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("ACC", options.Version) || startsWithACC))
      {
        return startsWithACC;
      }
      // A throwaway INSURANCE instance answers for the subgroup, so the test follows INSURANCE's
      // own CanConsume rules instead of a fixed tag. The instance is discarded after the call.
      INSURANCE insuranceProbe = new INSURANCE();
      bool canConsumeInsurance = insuranceProbe.CanConsume(availableData, options);
      if ((IsRequired("INSURANCE", options.Version) || canConsumeInsurance))
      {
        return canConsumeInsurance;
      }
      // Same probe pattern for DIAGNOSIS. It is reached only if INSURANCE was neither required nor
      // able to start at this line.
      DIAGNOSIS diagnosisProbe = new DIAGNOSIS();
      bool canConsumeDiagnosis = diagnosisProbe.CanConsume(availableData, options);
      if ((IsRequired("DIAGNOSIS", options.Version) || canConsumeDiagnosis))
      {
        return canConsumeDiagnosis;
      }
      bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("OBX", options.Version) || startsWithOBX))
      {
        return startsWithOBX;
      }
      // No slot was required and nothing matched, so the line does not open this group.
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
        return "PATIENT_INFO";
      }
    }

    static PATIENT_INFO()
    {
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_INFO));
    }

    public override string GetER7(HL7ParserOptions options)
    {
      List<string> values = new List<string>();
      string segment;
      if ((this.PID != null)) {
        segment = this.PID.GetER7(options);
        if ((!(string.IsNullOrEmpty(segment)))) {
          values.Add(segment);
        }

      }

      if ((this.PV1 != null)) {
        segment = this.PV1.GetER7(options);
        if ((!(string.IsNullOrEmpty(segment)))) {
          values.Add(segment);
        }

      }

      if ((this.PV2 != null)) {
        segment = this.PV2.GetER7(options);
        if ((!(string.IsNullOrEmpty(segment)))) {
          values.Add(segment);
        }

      }

      // Arrays are skipped when null or empty; otherwise each element's ER7 text is added in index
      // order, and empty results are dropped.
      if (((this.ACC != null) 
            && (this.ACC.Length > 0))) {
        for (int i = 0; (i < this.ACC.Length); i++) {
          segment = this.ACC[i].GetER7(options);
          if ((!(string.IsNullOrEmpty(segment)))) {
            values.Add(segment);
          }

        }

      }

      // Each INSURANCE and DIAGNOSIS element returns its own carriage-return-joined text, which is
      // joined again at the end. Nested groups therefore flatten into one list of segment lines.
      if (((this.INSURANCE != null) 
            && (this.INSURANCE.Length > 0))) {
        for (int i1 = 0; (i1 < this.INSURANCE.Length); i1++) {
          segment = this.INSURANCE[i1].GetER7(options);
          if ((!(string.IsNullOrEmpty(segment)))) {
            values.Add(segment);
          }

        }

      }

      if (((this.DIAGNOSIS != null) 
            && (this.DIAGNOSIS.Length > 0))) {
        for (int i2 = 0; (i2 < this.DIAGNOSIS.Length); i2++) {
          segment = this.DIAGNOSIS[i2].GetER7(options);
          if ((!(string.IsNullOrEmpty(segment)))) {
            values.Add(segment);
          }

        }

      }

      if (((this.OBX != null) 
            && (this.OBX.Length > 0))) {
        for (int i3 = 0; (i3 < this.OBX.Length); i3++) {
          segment = this.OBX[i3].GetER7(options);
          if ((!(string.IsNullOrEmpty(segment)))) {
            values.Add(segment);
          }

        }

      }

      // Example: with PID set, PV1 and PV2 null and two ACC entries, the result is
      // "PID…\rACC…\rACC…". With nothing set, the result is an empty string.
      return string.Join("\r", values.ToArray());
    }

  }
}
