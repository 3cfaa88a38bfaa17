/*
 * Turns ER7 segment lines into one MF group holding MFE, Zxx and Hxx, and turns the group back
 * into text. Parsing is a two-step contract: CanConsume screens the line, then
 * ConsumeTextSegmentsForGroup fills the three slots in order from a shared stack. GetER7 emits the
 * set slots in that same order. The attributes mark MFE as required in v23 to v26, at position 4
 * before v25 and 5 from then on, while Zxx, for v231 and v24, and Hxx, for v25 to v26, are
 * optional.
 */
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
   [DataContract()]
   public class MF_MFN_M04 : AbstractGroup {
      
      #region Structure Definition
      /// <summary>
      /// This map is static, so it is shared across all MF_MFN_M04 objects. It is filled once and
      /// exposed unchanged through MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// The static constructor runs once, before first use of the type, so the map is in place
      /// before parsing begins.
      /// </summary>
      static MF_MFN_M04()
      {
         WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_MFN_M04));
      }

      #endregion
#region Properties
      //MFE
      #region MFE
      [DataMember()]
      [PropertyClassificationAttribute("4 MFE", 4)]
      [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      public FenveLix.MFE MFE{ get; set; }
      #endregion
      //MF_MFN_M04::Zxx
      #region Zxx
      [DataMember()]
      [PropertyClassification("6 Zxx", 6)]
      [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "Zxx")]
      [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "Zxx")]
      public WelriFen.DataTypes.Zxx Zxx {get; set;}
      #endregion
      //MF_MFN_M04::Hxx
      #region Hxx
      [DataMember()]
      [PropertyClassification("6 Hxx", 6)]
      [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
      [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
      [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
      public WelriFen.DataTypes.Hxx Hxx {get; set;}
      #endregion
#endregion
#region Parsing Logic
      /// <summary>
      /// Consume the next segments for this group's pattern, take it off the stack of 'availableData'
      /// </summary>
      /// <param name="availableData">nested stack, these are the ER7 text segments from the message</param>
      /// <param name="options">options</param>
      internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
      {
         // These calls pop in segment order from the one shared stack. A later call sees only the
         // lines an earlier call left behind.
         this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
         this.Zxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Zxx>(availableData, options, "Zxx");
         this.Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
      }

      /// <summary>
      /// Examine this one piece of data to see if it can be consumed.
      /// This checks that the availableData starts with a prefix for every required segment OR this group.
      /// This should just look at non repeating segments.
      /// </summary>
      /// <param name="availableData"></param>
      /// <param name="options"></param>
      /// <returns></returns>
      internal override bool CanConsume(string availableData, HL7ParserOptions options)
      {
         // Only the first branch whose condition holds gives the answer. Example: with MFE
         // required, a line "Zxx|1" makes this condition true and returns false, so Zxx and Hxx
         // are checked only when MFE is optional for the version. Letter case is ignored in the
         // prefix test.
         if (availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase) || IsRequired("MFE", options.Version))
         return availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
         if (availableData.StartsWith("Zxx", StringComparison.OrdinalIgnoreCase) || IsRequired("Zxx", options.Version))
         return availableData.StartsWith("Zxx", StringComparison.OrdinalIgnoreCase);
         if (availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase) || IsRequired("Hxx", options.Version))
         return availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
         // This false covers a line that starts with none of the names when IsRequired reported
         // none of the three required.
         return false;
      }
#endregion
#region Overrides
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
            return "MF";
         }
      }
#endregion

public override string GetER7(HL7ParserOptions options)
{
    List<string> segments = new List<string>();
    // A slot that is null, or that produces null or empty ER7, adds nothing to the list.
    if (this.MFE != null)
    {
        string s = this.MFE.GetER7(options);
        if (!string.IsNullOrEmpty(s)) {
            segments.Add(s);
        }
    }
    if (this.Zxx != null)
    {
        string s = this.Zxx.GetER7(options);
        if (!string.IsNullOrEmpty(s)) {
            segments.Add(s);
        }
    }
    if (this.Hxx != null)
    {
        string s = this.Hxx.GetER7(options);
        if (!string.IsNullOrEmpty(s)) {
            segments.Add(s);
        }
    }
    // With carriage returns only between parts, "MFE|A" alone gives "MFE|A", and no set slots give
    // the empty string.
    return string.Join("\r", segments.ToArray());
}
   }
}
