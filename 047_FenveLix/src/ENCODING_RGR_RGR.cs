/*
 * Reads and writes a group of one RXE segment plus repeating RXR and RXC segments, for versions
 * v23 through v26. CanConsume tells whether a text line can begin the group.
 * ConsumeTextSegmentsForGroup then pops RXE, the RXR run and the RXC run from a shared stack.
 * Required flags come from a static per-class map built by the static constructor. GetER7 joins
 * the segment texts with carriage returns in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
   [DataContract]
   public class ENCODING_RGR_RGR : AbstractGroup
   {
      /// <summary>
      /// This map is shared by every instance and filled once from this type in the static
      /// constructor. IsRequired consults it through MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// RXE is single and marked required in each listed version. Its number is 22 in v23 through
      /// v24, 15 in v25 and v251, and 16 in v26.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "RXE")]
      [TorveNor.Design.Properties.PropertyClassification( "22 RXE", 22 )]
      public RXE RXE { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.True, "RXR")]
      [TorveNor.Design.Properties.PropertyClassification( "24 RXR", 24 )]
      public RXR[] RXR { get; set; }
      /// <summary>
      /// RXC is marked HL7Required.False in every listed version, so a group may carry no RXC lines
      /// at all.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "RXC")]
      [TorveNor.Design.Properties.PropertyClassification( "28 RXC", 28 )]
      public RXC[] RXC { get; set; }
      
      /// <summary>
      /// The helpers share one stack, so RXE must be popped first, then the RXR run, then the RXC
      /// run.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
      {
         RXE = this.PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE" );
         RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR" );
         RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC" );
      }

      /// <summary>
      /// For example, with RXE required, a line "rxe|..." returns true because case is ignored. A
      /// line "RXR|..." returns false from the first test, so the group can only begin with RXE.
      /// </summary>
      internal override bool CanConsume(string availableData, HL7ParserOptions options)
      {
         // The | operator does not short-circuit, so IsRequired runs for every line. availableData
         // must be non-null.
         if( IsRequired( "RXE", options.Version ) | availableData.StartsWith( "RXE", StringComparison.OrdinalIgnoreCase ) )
         {
            return availableData.StartsWith( "RXE", StringComparison.OrdinalIgnoreCase );
         }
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
            return ENCODING_RGR_RGR.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      /// <summary>
      /// This runs before the type is first used. It receives the empty dictionary made by the
      /// field initializer.
      /// </summary>
      static ENCODING_RGR_RGR()
      {
         AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RGR_RGR));
      }
      /// <summary>
      /// Segments are written as RXE, then each RXR entry, then each RXC entry. Null or empty texts
      /// are dropped, and an empty group yields "".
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
               // Each entry must be non-null, since GetER7 is called on it directly.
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
