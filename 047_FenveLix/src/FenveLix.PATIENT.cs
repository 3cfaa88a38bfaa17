/*
 * Models one HL7 group made of PID, PD1, MRG and PV1 segments. It parses them from a shared stack
 * of segment lines, decides whether a line can open the group, and writes them back out as
 * carriage-return-joined ER7 text. The HL7Field attributes on each property record, per version, a
 * position number, whether the member repeats and whether it is required. The static constructor
 * passes the type to SetupStaticPropertyMap, which fills the per-class map that IsRequired
 * consults. Parsing and CanConsume walk the four segments in the same order, and GetER7 emits them
 * in that order too.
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
  public class PATIENT : AbstractGroup
  {
    /// <summary>
    /// Shared by every PATIENT instance and filled once by the static constructor. The field
    /// initializer runs first, so the dictionary exists before SetupStaticPropertyMap writes into
    /// it.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    private PID pid;
    private PD1 pd1;
    private MRG mrg;
    private PV1 pv1;
    /// <summary>
    /// Every HL7Field on PID marks it required and non-repeating, as on MRG. PD1 and PV1 are marked
    /// optional in every listed version.
    /// </summary>
    [DataMember]
    [PropertyClassification("4 PID", 4)]
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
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
    [PropertyClassification("6 PD1", 6)]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    public PD1 PD1
    {
      get
      {
        return this.pd1;
      }
      set
      {
        this.pd1 = value;
      }
    }

    [DataMember]
    [PropertyClassification("8 MRG", 8)]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "MRG")]
    [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "MRG")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
    [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "MRG")]
    [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "MRG")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "MRG")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "MRG")]
    public MRG MRG
    {
      get
      {
        return this.mrg;
      }
      set
      {
        this.mrg = value;
      }
    }

    [DataMember]
    [PropertyClassification("10 PV1", 10)]
    [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV1")]
    [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV1")]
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

    /// <summary>
    /// All four calls read the same stack in a fixed order, so each one runs after the previous has
    /// finished with it. Reordering them changes the order in which the stack is read for each
    /// segment name.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
      this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
      this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
      this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
    }

    /// <summary>
    /// Decides from one line whether the group can start there. Segments are checked in order, and
    /// the first one that is required for options.Version, or that the line starts with, settles
    /// the answer. Example: with PID required, "PD1|..." returns false at the first check; with PID
    /// not required, PID is skipped and the line returns true at PD1. The match is a
    /// case-insensitive prefix test, so "pid|" counts. availableData must not be null, because
    /// StartsWith is called on it directly.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PID", options.Version) || startsWithPID))
      {
        return startsWithPID;
      }
      bool startsWithPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PD1", options.Version) || startsWithPD1))
      {
        return startsWithPD1;
      }
      bool startsWithMRG = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("MRG", options.Version) || startsWithMRG))
      {
        return startsWithMRG;
      }
      bool startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
      if ((IsRequired("PV1", options.Version) || startsWithPV1))
      {
        return startsWithPV1;
      }
      // Reached only when none of the four segments is required for this version and the line
      // starts with none of their tags.
      return false;
    }

    /// <summary>
    /// Hands the base class this type's own static map, so required checks on a PATIENT use
    /// PATIENT's map and not another group's.
    /// </summary>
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
        return "PATIENT";
      }
    }

    static PATIENT()
    {
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT));
    }

    /// <summary>
    /// Null segments and segments whose text is empty are skipped, so no blank lines appear. With
    /// PID and PV1 set and the others null, the result is the PID text, "\r", then the PV1 text;
    /// with all four null it is an empty string.
    /// </summary>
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

      if ((this.PD1 != null)) {
        segment = this.PD1.GetER7(options);
        if ((!(string.IsNullOrEmpty(segment)))) {
          values.Add(segment);
        }

      }

      if ((this.MRG != null)) {
        segment = this.MRG.GetER7(options);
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

      return string.Join("\r", values.ToArray());
    }

  }
}
