/*
 * Holds one MF_NUMERIC_OBSERVATION group with an OM2 slot, an OM3 slot and a list of OM4 segments,
 * and converts it between ER7 text and objects. CanConsume screens a line,
 * ConsumeTextSegmentsForGroup then fills OM2, OM3 and OM4 in that order from one shared stack of
 * segment lines, and GetER7 writes them back in that order. Every HL7Field attribute here, from
 * v23 to v281, marks the three slots optional. OM4 is marked repeating only for v28 and v281, yet
 * it is held as an array for every version. Positions shift by version; for example, OM3 is at 10
 * in v23, 8 in v231 and 9 in v26.
 */
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
   [DataContract()]
   public class MF_NUMERIC_OBSERVATION_MFN_M08 : AbstractGroup {
      
      #region Structure Definition
      /// <summary>
      /// This map is shared by all instances of this type. It is filled once in the static
      /// constructor and returned as the same object by MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// The language runs this once, before the type is first used, so the map exists before any
      /// parse.
      /// </summary>
      static MF_NUMERIC_OBSERVATION_MFN_M08()
      {
         WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_NUMERIC_OBSERVATION_MFN_M08));
      }

      #endregion
#region Properties
      //MF_NUMERIC_OBSERVATION_MFN_M08::OM2
      #region OM2
      [DataMember()]
      [PropertyClassification("7 OM2", 7)]
      [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "OM2")]
      [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "OM2")]
      public FenveLix.OM2 OM2 {get; set;}
      #endregion
      //OM3
      #region OM3
      [DataMember()]
      [PropertyClassificationAttribute("10 OM3", 10)]
      [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "OM3")]
      [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "OM3")]
      public FenveLix.OM3 OM3{ get; set; }
      #endregion
      //OM4
      #region OM4
      [DataMember()]
      [PropertyClassificationAttribute("13 OM4", 13)]
      [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OM4")]
      [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "OM4")]
      public FenveLix.OM4[] OM4{ get; set; }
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
         // The three calls read one shared stack in segment order, so each call works on what the
         // earlier calls left on it.
         this.OM2 = this.PopSegmentParseAndCheckRequired<OM2>(availableData, options, "OM2");
         this.OM3 = this.PopSegmentParseAndCheckRequired<OM3>(availableData, options, "OM3");
         // OM4 uses the array form of the call, and its result replaces the whole OM4 array.
         this.OM4 = this.PopSegmentParseAndCheckRequiredArray<OM4>(availableData, options, "OM4");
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
         // The first branch whose name starts the line or is required returns. If IsRequired
         // reports none of the three required, a line beginning with OM2, OM3 or OM4 in any letter
         // case returns true. Example: if OM2 were reported required, a line "OM3|..." would
         // return false here before the OM3 test runs.
         if (availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase) || IsRequired("OM2", options.Version))
         return availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase);
         if (availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase) || IsRequired("OM3", options.Version))
         return availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase);
         if (availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase) || IsRequired("OM4", options.Version))
         return availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase);
         // The result is false when a line begins with none of the three names and none was
         // reported required.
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
            // This fixed type name is the same for all instances and versions.
            return "MF_NUMERIC_OBSERVATION";
         }
      }
#endregion

public override string GetER7(HL7ParserOptions options)
{
    List<string> segments = new List<string>();
    // A null slot, or a slot whose ER7 text is null or empty, is left out of the output.
    if (this.OM2 != null)
    {
        string s = this.OM2.GetER7(options);
        if (!string.IsNullOrEmpty(s)) {
            segments.Add(s);
        }
    }
    if (this.OM3 != null)
    {
        string s = this.OM3.GetER7(options);
        if (!string.IsNullOrEmpty(s)) {
            segments.Add(s);
        }
    }
    // A null or zero-length array adds nothing to the output.
    if (this.OM4 != null && this.OM4.Length > 0)
    {
        // Elements are written in array order, and any element whose ER7 is null or empty is
        // dropped.
        for (int i = 0; i < OM4.Length; i++) {
            string s = this.OM4[i].GetER7(options);
            if (!string.IsNullOrEmpty(s)) {
                segments.Add(s);
            }
        }
    }
    // Example: OM2 gives "OM2|1", OM3 is null, and OM4 holds two elements giving "OM4|a" and
    // "OM4|b", so the result is "OM2|1\rOM4|a\rOM4|b". If nothing is set, the result is the empty
    // string.
    return string.Join("\r", segments.ToArray());
}
   }
}
