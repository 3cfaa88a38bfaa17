/*
 * Holds the observation part of a DFT P03 financial block: repeating OBX segments followed by
 * repeating NTE segments, both kept as arrays. Parsing reads OBX and then NTE from the shared
 * stack. CanConsume tests a line against those two prefixes in the same order, and GetER7 writes
 * the segments back joined by carriage returns.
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
{ OBX	Observation/Result	[1..*]
{ NTE } ]	Notes and Comments	[0..*] 
*/
  [DataContract]
  public class FINANCIAL_OBSERVATION_DFT_P03 : AbstractGroup
  {
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// Kept as an array in every version. The attributes mark OBX as repeating and optional for v23
    /// and v231, but as non-repeating and required for v24 and every later listed version.
    /// </summary>
    [DataMember]
    [PropertyClassification("20 OBX", 20)]
    [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "OBX")]
    public OBX[] OBX { get; set; }
    /// <summary>
    /// Unlike OBX, NTE has no attribute for v23 or v231.
    /// </summary>
    [DataMember]
    [PropertyClassification("28 NTE", 28)]
    [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
    public NTE[] NTE { get; set; }
    /// <summary>
    /// OBX is read first and NTE second, both through the array helper and from the same stack.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
      NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    }
    /// <summary>
    /// When IsRequired reports OBX as required for the version, a line starting with NTE returns
    /// false, because the OBX test decides first; only when OBX is not required can the NTE test
    /// return true.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      bool canParse = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("OBX", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("NTE", options.Version) || canParse) return canParse;
      // Neither prefix matched and neither member was required.
      return false;
    }
    /// <summary>
    /// Exposes this type's own map to the base class.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return FINANCIAL_OBSERVATION_DFT_P03.SEGMENT_VERSION_REQUIRED_MAP; } }
    //parent = DataTypes\AbstractHL7ParseableEntity.cs
    public override string HL7ENTITY_TYPE_NAME { get { return "FINANCIAL_OBSERVATION"; } }
    /// <summary>
    /// Runs once before first use and builds the map for this type alone.
    /// </summary>
    static FINANCIAL_OBSERVATION_DFT_P03()
    {
      FINANCIAL_OBSERVATION_DFT_P03.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(FINANCIAL_OBSERVATION_DFT_P03.SEGMENT_VERSION_REQUIRED_MAP, typeof(FINANCIAL_OBSERVATION_DFT_P03));
    }
    /// <summary>
    /// Writes every OBX and then every NTE, skipping null arrays and empty text; each array element
    /// must be non-null. Example: two OBX segments and one NTE give three pieces joined by two
    /// carriage returns.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> _OUTPUT_LIST = new List<string>();
       if (this.OBX != null && this.OBX.Length > 0)
      {
        for (int i = 0; i < this.OBX.Length; i++)
        {
          string x = this.OBX[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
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
  }//END CLASS FINANCIAL_OBSERVATION_DFT_P03
}//END NAMESPACE
