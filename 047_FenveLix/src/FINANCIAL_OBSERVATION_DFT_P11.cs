/*
 * Holds the observation part of a DFT P11 financial block: one OBX segment followed by any number
 * of NTE segments. Unlike the P03 observation class, OBX here is a single object, so parsing uses
 * the single-segment helper for it and the array helper for NTE. CanConsume and GetER7 follow the
 * same OBX-then-NTE order, and a static map built once for this type supplies the required flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;

namespace FenveLix
{
  /*
Structure Segments
OBX	Observation/Result	[1..1]
[ { NTE } ]	Notes and Comments	[0..*] 
*/
  [DataContract]
  public class FINANCIAL_OBSERVATION_DFT_P11 : AbstractGroup
  {
    /// <summary>
    /// Every instance shares this table, and it is filled once in the static constructor.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// A single OBX, marked required in every listed version.
    /// </summary>
    [DataMember]
    [PropertyClassification("43 OBX", 43)]
    [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "OBX")]
    public OBX OBX { get; set; }
    [DataMember]
    [PropertyClassification("37 NTE", 37)]
    [HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "NTE")]
    public NTE[] NTE { get; set; }
    /// <summary>
    /// OBX is read first as one segment, then any NTE segments, both from the same stack.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
      NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    }
    /// <summary>
    /// Stops at the first member that matches or is required for options.Version. Example: with OBX
    /// required, a line starting with NTE returns false; only when OBX is not required can the NTE
    /// test give true.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      bool canParse = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("OBX", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("NTE", options.Version) || canParse) return canParse;
      // Nothing matched and nothing was required.
      return false;
    }
    /// <summary>
    /// Hands the base class this type's own map.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return FINANCIAL_OBSERVATION_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP; } }
    //parent = DataTypes\AbstractHL7ParseableEntity.cs
    public override string HL7ENTITY_TYPE_NAME { get { return "FINANCIAL_OBSERVATION"; } }
    /// <summary>
    /// Runs once per type, before first use.
    /// </summary>
    static FINANCIAL_OBSERVATION_DFT_P11()
    {
      FINANCIAL_OBSERVATION_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(FINANCIAL_OBSERVATION_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP, typeof(FINANCIAL_OBSERVATION_DFT_P11));
    }
    /// <summary>
    /// Writes the OBX text, if present, then each NTE, skipping nulls and empty text and joining
    /// the rest with carriage returns. Example: one OBX and two NTE give three segments separated
    /// by two carriage returns.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> _OUTPUT_LIST = new List<string>();
       if (this.OBX != null)
        {
        string x = this.OBX.GetER7(options);
        if (!string.IsNullOrEmpty(x))
        {
          _OUTPUT_LIST.Add(x);
        }
      }
      if (this.NTE != null && this.NTE.Length > 0)
      {
        for (int i = 0; i < this.NTE.Length; i++)
        {
          string x = this.NTE[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
       return string.Join("\r", _OUTPUT_LIST.ToArray());
    }
  }//END CLASS FINANCIAL_OBSERVATION_DFT_P11
}//END NAMESPACE
