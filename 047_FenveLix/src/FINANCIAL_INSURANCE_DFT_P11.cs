/*
 * Holds one insurance block inside the DFT P11 financial block: an IN1 segment, an optional IN2,
 * and repeating IN3 and ROL segments. CanConsume decides from one line whether a block can start
 * there. ConsumeTextSegmentsForGroup reads the members from the shared stack in that order, and
 * GetER7 writes them back in the same order. Required flags for each version sit in a static map
 * filled once for this type.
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
IN1	Insurance	[1..1]
IN2	Insurance Additional Info.	[0..1]
{ IN3	Insurance Additional Information, Certification	[0..*]
{ ROL }	Role	[0..*] 
*/
  [DataContract]
  public class FINANCIAL_INSURANCE_DFT_P11 : AbstractGroup
  {
    /// <summary>
    /// Every instance shares this map, and it is filled only in the static constructor.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// IN1 is the only member marked required, and it is marked so in every listed version.
    /// </summary>
    [DataMember]
    [PropertyClassification("137 IN1", 137)]
    [HL7Field(HL7Version.v24, 137, HL7Repeat.False, HL7Required.True, "IN1")]
    [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "IN1")]
    [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "IN1")]
    [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "IN1")]
    [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "IN1")]
    [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "IN1")]
    [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "IN1")]
    public IN1 IN1 { get; set; }
    [DataMember]
    [PropertyClassification("139 IN2", 139)]
    [HL7Field(HL7Version.v24, 139, HL7Repeat.False, HL7Required.False, "IN2")]
    [HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "IN2")]
    [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "IN2")]
    [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "IN2")]
    [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "IN2")]
    [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "IN2")]
    [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "IN2")]
    public IN2 IN2 { get; set; }
    /// <summary>
    /// IN3 and ROL are both repeating and optional, and they are read as arrays after the single
    /// IN1 and IN2 segments.
    /// </summary>
    [DataMember]
    [PropertyClassification("143 IN3", 143)]
    [HL7Field(HL7Version.v24, 143, HL7Repeat.True, HL7Required.False, "IN3")]
    [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "IN3")]
    [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "IN3")]
    [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "IN3")]
    [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "IN3")]
    [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "IN3")]
    [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "IN3")]
    public IN3[] IN3 { get; set; }
    [DataMember]
    [PropertyClassification("9 ROL", 9)]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
    public ROL[] ROL { get; set; }
    /// <summary>
    /// IN1 and IN2 are taken first as single segments, then IN3 and ROL as arrays, all from the
    /// same stack in the order written; swapping steps changes which member sees which lines.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
      IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
      IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
      ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
    }
    /// <summary>
    /// Returns at the first member that matches the line by prefix or is required for
    /// options.Version. Example: when IN1 is required, "IN2|..." returns false even though IN2 is a
    /// member, because the IN1 test decides first; when IN1 is not required, the same line returns
    /// true at the IN2 test.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      bool canParse = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("IN1", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("IN2", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("IN3", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("ROL", options.Version) || canParse) return canParse;
      // No prefix matched and no member was required.
      return false;
    }
    /// <summary>
    /// Points the base class at this type's own static map.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return FINANCIAL_INSURANCE_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP; } }
    //parent = DataTypes\AbstractHL7ParseableEntity.cs
    public override string HL7ENTITY_TYPE_NAME { get { return "FINANCIAL_INSURANCE"; } }
    /// <summary>
    /// Runs once per type, before first use.
    /// </summary>
    static FINANCIAL_INSURANCE_DFT_P11()
    {
      FINANCIAL_INSURANCE_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(FINANCIAL_INSURANCE_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP, typeof(FINANCIAL_INSURANCE_DFT_P11));
    }
    /// <summary>
    /// Writes IN1, IN2, each IN3 and each ROL in that order, leaving out null members and empty
    /// text, and joins the rest with carriage returns; an empty block yields an empty string.
    /// Elements of IN3 and ROL must be non-null, because each one is called directly.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> _OUTPUT_LIST = new List<string>();
       if (this.IN1 != null)
        {
        string x = this.IN1.GetER7(options);
        if (!string.IsNullOrEmpty(x))
        {
          _OUTPUT_LIST.Add(x);
        }
      }
       if (this.IN2 != null)
        {
        string x = this.IN2.GetER7(options);
        if (!string.IsNullOrEmpty(x))
        {
          _OUTPUT_LIST.Add(x);
        }
      }
      if (this.IN3 != null && this.IN3.Length > 0)
      {
        for (int i = 0; i < this.IN3.Length; i++)
        {
          string x = this.IN3[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
      if (this.ROL != null && this.ROL.Length > 0)
      {
        for (int i = 0; i < this.ROL.Length; i++)
        {
          string x = this.ROL[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
       return string.Join("\r", _OUTPUT_LIST.ToArray());
    }
  }//END CLASS FINANCIAL_INSURANCE_DFT_P11
}//END NAMESPACE
