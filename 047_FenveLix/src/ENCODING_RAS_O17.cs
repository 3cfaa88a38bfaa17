/*
 * Parses and writes out one group of three segments, RXE, then repeating RXR, then repeating RXC.
 * CanConsume tells from one text line whether the group can start there.
 * ConsumeTextSegmentsForGroup then fills the three properties from one shared stack of lines.
 * Required flags come from a static map that the static constructor builds from this type's
 * attributes. GetER7 joins the segments' text back together in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
   [DataContract]
   public class ENCODING_RAS_O17 : AbstractGroup
   {
      /// <summary>
      /// This map is shared by all instances. It starts empty, is filled once by the static
      /// constructor and is exposed through MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// There is one RXE, marked required in every listed version. Its number varies by version:
      /// 53 in v24, 32 in v25 and v251, and 40 in v28 and v281.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "RXE")]
      [TorveNor.Design.Properties.PropertyClassification( "53 RXE", 53 )]
      public RXE RXE { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.True, "RXR")]
      [TorveNor.Design.Properties.PropertyClassification( "38 RXR", 38 )]
      public RXR[] RXR { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.True, "RXC")]
      [TorveNor.Design.Properties.PropertyClassification( "42 RXC", 42 )]
      public RXC[] RXC { get; set; }
      
      /// <summary>
      /// The three helpers pop from the same stack, so RXE must be taken before any RXR, and the
      /// RXR run before the RXC run. Reordering these lines changes which lines each helper
      /// receives.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
      {
         RXE = this.PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE" );
         RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR" );
         RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC" );
      }

      /// <summary>
      /// The checks run in segment order, and the first test that holds decides the answer. For
      /// example, if RXE is required for options.Version and the line is "RXR|...", the first test
      /// is true and the method returns false. availableData must not be null.
      /// </summary>
      internal override bool CanConsume(string availableData, HL7ParserOptions options)
      {
         // The single | evaluates both sides, so IsRequired always runs. The prefix test ignores
         // case, so "rxe|" also matches.
         if( IsRequired( "RXE", options.Version ) | availableData.StartsWith( "RXE", StringComparison.OrdinalIgnoreCase ) )
         {
            return availableData.StartsWith( "RXE", StringComparison.OrdinalIgnoreCase );
         }
         // This is reached only when RXE is not required and the line does not start with RXE.
         if( IsRequired( "RXR", options.Version ) | availableData.StartsWith( "RXR", StringComparison.OrdinalIgnoreCase ) )
         {
            return availableData.StartsWith( "RXR", StringComparison.OrdinalIgnoreCase );
         }
         if( IsRequired( "RXC", options.Version ) | availableData.StartsWith( "RXC", StringComparison.OrdinalIgnoreCase ) )
         {
            return availableData.StartsWith( "RXC", StringComparison.OrdinalIgnoreCase );
         }
         return false;
      }

      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
         get
         {
            return ENCODING_RAS_O17.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      /// <summary>
      /// The field initializer runs before this body, so SetupStaticPropertyMap receives an empty
      /// dictionary rather than null.
      /// </summary>
      static ENCODING_RAS_O17()
      {
         AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RAS_O17));
      }
      /// <summary>
      /// For example, RXE "RXE|a" with RXR entries "RXR|1" and "RXR|2" gives "RXE|a\rRXR|1\rRXR|2".
      /// Null or empty texts are dropped, and nothing set gives "".
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
         List<string> retVal = new List<string>();
         if (this.RXE != null)
         {
            string str = this.RXE.GetER7(options);
            if (!string.IsNullOrEmpty(str))
               retVal.Add(str);
         }
         if (this.RXR != null && this.RXR.Length > 0)
         {
            for (int i = 0; i < this.RXR.Length; i++)
            {
               string str = this.RXR[i].GetER7(options);
               if (!string.IsNullOrEmpty(str))
                  retVal.Add(str);
            }
         }
         if (this.RXC != null && this.RXC.Length > 0)
         {
            for (int i = 0; i < this.RXC.Length; i++)
            {
               string str = this.RXC[i].GetER7(options);
               if (!string.IsNullOrEmpty(str))
                  retVal.Add(str);
            }
         }
         return string.Join("\r", retVal.ToArray());
      }

      public override string HL7ENTITY_TYPE_NAME
      {
         get 
         {
            return "ENCODING"; 
         }
      }
   }
}
