/*
 * Holds and parses one repeating financial block of a DFT P11 message: an FT1 segment followed by
 * optional procedure, common-order, diagnosis, DRG, guarantor and insurance parts. CanConsume
 * decides from one text line whether this block could begin there. ConsumeTextSegmentsForGroup
 * then fills the properties from a shared segment stack in declared order, and hands each nested
 * block to its own class. GetER7 walks the same members in the same order to rebuild the text.
 * Required flags for each version sit in a static map that SetupStaticPropertyMap fills once for
 * this type.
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
FT1	Financial Transaction	[1..1]
[ { FINANCIAL_PROCEDURE_DFT_P11 }	Financial Procedure	[0..*]
{ FINANCIAL_COMMON_ORDER_DFT_P11 } Financial Common Order [0..*]
DG1	Diagnosis	[0..*]
DRG	DRG	[0..1]
{ GT1 }	Guarantor	[0..*]
{ FINANCIAL_INSURANCE_DFT_P11 } ]	Financial Insurance	[0..*]
*/
  [DataContract]
  public class FINANCIAL_DFT_P11 : AbstractGroup
  {
    /// <summary>
    /// Table keyed by member name that holds a required flag. Every instance shares it, and it is
    /// created and filled only in the static constructor, so it exists before any instance code
    /// runs.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// FT1 is the only member of this block marked required, and it is marked so in every listed
    /// version; it is also the first member CanConsume tests.
    /// </summary>
    [DataMember]
    [PropertyClassification("201 FT1", 201)]
    [HL7Field(HL7Version.v24, 201, HL7Repeat.False, HL7Required.True, "FT1")]
    [HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.True, "FT1")]
    [HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.True, "FT1")]
    [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.True, "FT1")]
    [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.True, "FT1")]
    [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "FT1")]
    [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "FT1")]
    public FT1 FT1 { get; set; }
    /// <summary>
    /// Repeating nested block: each element is parsed and written by its own class, so this array
    /// holds whole procedure blocks rather than single segments.
    /// </summary>
    [DataMember]
    [PropertyClassification("202 FINANCIAL_PROCEDURE", 202)]
    [HL7Field(HL7Version.v24, 202, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    [HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    [HL7Field(HL7Version.v251, 38, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    [HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    [HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    [HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    [HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P11")]
    public FINANCIAL_PROCEDURE_DFT_P11[] FINANCIAL_PROCEDURE { get; set; }
    /// <summary>
    /// Optional repeating nested block placed between the procedure blocks and the diagnosis
    /// segments; its position here fixes where it is read and written.
    /// </summary>
    [DataMember]
    [PropertyClassification("209 FINANCIAL_COMMON_ORDER", 209)]
    [HL7Field(HL7Version.v24, 209, HL7Repeat.False, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    [HL7Field(HL7Version.v25, 42, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    [HL7Field(HL7Version.v251, 42, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    [HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    [HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
    public FINANCIAL_COMMON_ORDER_DFT_P11[] FINANCIAL_COMMON_ORDER { get; set; }
    /// <summary>
    /// Plain segments rather than a nested block, so CanConsume tests them by a three-letter prefix
    /// instead of through a sample instance.
    /// </summary>
    [DataMember]
    [PropertyClassification("124 DG1", 124)]
    [HL7Field(HL7Version.v24, 124, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "DG1")]
    public DG1[] DG1 { get; set; }
    /// <summary>
    /// Single optional segment; GetER7 writes it only when it is set and its own text is non-empty.
    /// </summary>
    [DataMember]
    [PropertyClassification("128 DRG", 128)]
    [HL7Field(HL7Version.v24, 128, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "DRG")]
    public DRG DRG { get; set; }
    [DataMember]
    [PropertyClassification("132 GT1", 132)]
    [HL7Field(HL7Version.v24, 132, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "GT1")]
    public GT1[] GT1 { get; set; }
    /// <summary>
    /// Last member of the block; its own CanConsume decides whether a line can start an insurance
    /// block.
    /// </summary>
    [DataMember]
    [PropertyClassification("227 FINANCIAL_INSURANCE", 227)]
    [HL7Field(HL7Version.v24, 227, HL7Repeat.False, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    [HL7Field(HL7Version.v25, 60, HL7Repeat.True, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    [HL7Field(HL7Version.v251, 60, HL7Repeat.True, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    [HL7Field(HL7Version.v26, 61, HL7Repeat.True, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    [HL7Field(HL7Version.v27, 61, HL7Repeat.True, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    [HL7Field(HL7Version.v28, 65, HL7Repeat.True, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    [HL7Field(HL7Version.v281, 65, HL7Repeat.True, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
    public FINANCIAL_INSURANCE_DFT_P11[] FINANCIAL_INSURANCE { get; set; }
    /// <summary>
    /// Fills every member in the block's declared order, handing each helper the same stack, so
    /// moving a line changes which segments each member sees. Single segments and segment arrays go
    /// through the segment helpers, while nested blocks go through ProcessGroupArray, typed with
    /// the nested class so that class does its own parsing.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      FT1 = PopSegmentParseAndCheckRequired<FT1>(availableData, options, "FT1");
      FINANCIAL_PROCEDURE = ProcessGroupArray<FINANCIAL_PROCEDURE_DFT_P11>(availableData, options, "FINANCIAL_PROCEDURE");
      FINANCIAL_COMMON_ORDER = ProcessGroupArray<FINANCIAL_COMMON_ORDER_DFT_P11>(availableData, options, "FINANCIAL_COMMON_ORDER");
      DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
      DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
      GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
      FINANCIAL_INSURANCE = ProcessGroupArray<FINANCIAL_INSURANCE_DFT_P11>(availableData, options, "FINANCIAL_INSURANCE");
    }
    /// <summary>
    /// Checks the members in declared order and stops at the first one that either matches the line
    /// or is required for options.Version, returning whether it matched. A required member that
    /// does not match ends the check with false; an optional one that does not match is skipped.
    /// Example: with FT1 required, a line "DG1|1|..." returns false at once; with FT1 not required
    /// and neither nested block matching, the DG1 test returns true. availableData must not be
    /// null, because StartsWith is called on it.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      // Case-insensitive prefix test: any line whose first three characters are FT1, in any case,
      // counts as a match.
      bool canParse = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("FT1", options.Version) || canParse) return canParse;
      // A throwaway instance lets the nested block apply its own start rules instead of repeating
      // them here.
      FINANCIAL_PROCEDURE_DFT_P11 FINANCIAL_PROCEDURE_SAMPLE = new FINANCIAL_PROCEDURE_DFT_P11();
      canParse = FINANCIAL_PROCEDURE_SAMPLE.CanConsume(availableData, options);
      if (IsRequired("FINANCIAL_PROCEDURE", options.Version) || canParse) return canParse;
      FINANCIAL_COMMON_ORDER_DFT_P11 FINANCIAL_COMMON_ORDER_SAMPLE = new FINANCIAL_COMMON_ORDER_DFT_P11();
      canParse = FINANCIAL_COMMON_ORDER_SAMPLE.CanConsume(availableData, options);
      if (IsRequired("FINANCIAL_COMMON_ORDER", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("DG1", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("DRG", options.Version) || canParse) return canParse;
      canParse = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
      if (IsRequired("GT1", options.Version) || canParse) return canParse;
      FINANCIAL_INSURANCE_DFT_P11 FINANCIAL_INSURANCE_SAMPLE = new FINANCIAL_INSURANCE_DFT_P11();
      canParse = FINANCIAL_INSURANCE_SAMPLE.CanConsume(availableData, options);
      if (IsRequired("FINANCIAL_INSURANCE", options.Version) || canParse) return canParse;
      // Reached only when no member matched and none was required for this version.
      return false;
    }
    /// <summary>
    /// Hands the base class this type's own static map, so it reads this block's flags and not
    /// those of another block type.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return FINANCIAL_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP; } }
    //parent = DataTypes\AbstractHL7ParseableEntity.cs
    public override string HL7ENTITY_TYPE_NAME { get { return "FINANCIAL"; } }
    /// <summary>
    /// Runs once per type, before the first instance is created or any static member is used.
    /// </summary>
    static FINANCIAL_DFT_P11()
    {
      FINANCIAL_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(FINANCIAL_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP, typeof(FINANCIAL_DFT_P11));
    }
    /// <summary>
    /// Rebuilds the block's text by asking each present member for its own text in declared order,
    /// skipping null members and empty results, and joining the pieces with carriage returns.
    /// Nested blocks return text that is already joined, so the result is one flat run of segments.
    /// Example: with only FT1 and DRG set, the output is the FT1 text, a carriage return, then the
    /// DRG text, with no trailing separator; with nothing set, it is an empty string.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> _OUTPUT_LIST = new List<string>();
       if (this.FT1 != null)
        {
        string x = this.FT1.GetER7(options);
        if (!string.IsNullOrEmpty(x))
        {
          _OUTPUT_LIST.Add(x);
        }
      }
      // Array elements are called without a null check, so every element must be non-null; a null
      // entry throws NullReferenceException here.
      if (this.FINANCIAL_PROCEDURE != null && this.FINANCIAL_PROCEDURE.Length > 0)
      {
        for (int i = 0; i < this.FINANCIAL_PROCEDURE.Length; i++)
        {
          string x = FINANCIAL_PROCEDURE[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
      if (this.FINANCIAL_COMMON_ORDER != null && this.FINANCIAL_COMMON_ORDER.Length > 0)
      {
        for (int i = 0; i < this.FINANCIAL_COMMON_ORDER.Length; i++)
        {
          string x = FINANCIAL_COMMON_ORDER[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
      if (this.DG1 != null && this.DG1.Length > 0)
      {
        for (int i = 0; i < this.DG1.Length; i++)
        {
          string x = this.DG1[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
      if (this.DRG != null)
      {
        string x = this.DRG.GetER7(options);
        if (!string.IsNullOrEmpty(x))
        {
          _OUTPUT_LIST.Add(x);
        }
      }
      if (this.GT1 != null && this.GT1.Length > 0)
      {
        for (int i = 0; i < this.GT1.Length; i++)
        {
          string x = this.GT1[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
      if (this.FINANCIAL_INSURANCE != null && this.FINANCIAL_INSURANCE.Length > 0)
      {
        for (int i = 0; i < this.FINANCIAL_INSURANCE.Length; i++)
        {
          string x = FINANCIAL_INSURANCE[i].GetER7(options);
          if (!string.IsNullOrEmpty(x))
          {
            _OUTPUT_LIST.Add(x);
          }
        }
      }
       // Carriage return is the segment separator in HL7 ER7 text; joining puts it only between
       // pieces, never after the last one.
       return string.Join("\r", _OUTPUT_LIST.ToArray());
    }
  }//END CLASS FINANCIAL_DFT_P11
}//END NAMESPACE
