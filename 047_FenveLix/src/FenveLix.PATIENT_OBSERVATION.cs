/*
 * Models a small HL7 group of one OBX segment followed by repeating PRT segments, declared only
 * for v27. Parsing reads both from the shared stack in that order, and CanConsume tests a line
 * against OBX and then PRT. GetER7 writes OBX and then every non-empty PRT, joined with carriage
 * returns. The static constructor fills the class's own required map.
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
  public class PATIENT_OBSERVATION : AbstractGroup
  {
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    private OBX obx;
    private PRT[] prt;
    [DataMember]
    [PropertyClassification("8 OBX", 8)]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]
    public OBX OBX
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

    [DataMember]
    [PropertyClassification("9 PRT", 9)]
    [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT")]
    public PRT[] PRT
    {
      get
      {
        return this.prt;
      }
      set
      {
        this.prt = value;
      }
    }

    /// <summary>
    /// OBX is handled first and PRT after it; swapping the calls would change the order in which
    /// the stack is read for each name.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
      this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
    }

    /// <summary>
    /// Example: with OBX required, "PRT|..." returns false because the OBX check decides first.
    /// With OBX not required, the same line returns true at PRT. Matching is a case-insensitive
    /// prefix test on the line.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("OBX", options.Version) || startsWithOBX))
      {
        return startsWithOBX;
      }
      bool startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PRT", options.Version) || startsWithPRT))
      {
        return startsWithPRT;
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
        return "PATIENT_OBSERVATION";
      }
    }

    static PATIENT_OBSERVATION()
    {
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OBSERVATION));
    }

    public override string GetER7(HL7ParserOptions options)
    {
      List<string> values = new List<string>();
      string segment;
      if ((this.OBX != null)) {
        segment = this.OBX.GetER7(options);
        if ((!(string.IsNullOrEmpty(segment)))) {
          values.Add(segment);
        }

      }

      // A null or empty PRT array adds nothing. If OBX is also null, the method returns an empty
      // string.
      if (((this.PRT != null) 
            && (this.PRT.Length > 0))) {
        for (int i = 0; (i < this.PRT.Length); i++) {
          segment = this.PRT[i].GetER7(options);
          if ((!(string.IsNullOrEmpty(segment)))) {
            values.Add(segment);
          }

        }

      }

      return string.Join("\r", values.ToArray());
    }

  }
}
