/*
 * Groups an RXE segment with its repeating RXR and RXC segments, for versions v23 through v281.
 * CanConsume checks one text line against the group's leading segments.
 * ConsumeTextSegmentsForGroup then pops RXE, the RXR run and the RXC run from a shared stack, in
 * that order. IsRequired reads required flags from a per-class static map built once from the
 * HL7Field attributes. GetER7 rebuilds the text with the segments separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
   [DataContract]
   public class ENCODING_RDR_RDR : AbstractGroup
   {
      /// <summary>
      /// This map belongs to the class, not to an instance. It is populated in the static
      /// constructor, and the base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// RXE is a single segment marked required for every listed version. The classification
      /// reuses the v23 number, 22.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "RXE")]
      [TorveNor.Design.Properties.PropertyClassification( "22 RXE", 22 )]
      public RXE RXE { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "RXR")]
      [TorveNor.Design.Properties.PropertyClassification( "24 RXR", 24 )]
      public RXR[] RXR { get; set; }
      /// <summary>
      /// Unlike RXE and RXR, RXC is marked HL7Required.False in every listed version. A message may
      /// therefore leave this array empty or null, and GetER7 then writes no RXC lines.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "RXC")]
      [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "RXC")]
      [TorveNor.Design.Properties.PropertyClassification( "28 RXC", 28 )]
      public RXC[] RXC { get; set; }
      
      /// <summary>
      /// Each call removes lines from the same stack. Changing the order would let a later
      /// segment's helper see lines meant for an earlier one.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
      {
         RXE = this.PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE" );
         RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR" );
         RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC" );
      }

      /// <summary>
      /// The method answers from the first segment that is either required for the version or
      /// matches the line's prefix. If RXE is required, any line not starting with RXE gives false
      /// at once. availableData must be non-null, because StartsWith is called on it.
      /// </summary>
      internal override bool CanConsume(string availableData, HL7ParserOptions options)
      {
         // The non-short-circuit | always calls IsRequired, even when the prefix already matches.
         // Prefix matching ignores case.
         if( IsRequired( "RXE", options.Version ) | availableData.StartsWith( "RXE", StringComparison.OrdinalIgnoreCase ) )
         {
            return availableData.StartsWith( "RXE", StringComparison.OrdinalIgnoreCase );
         }
         if( IsRequired( "RXR", options.Version ) | availableData.StartsWith( "RXR", StringComparison.OrdinalIgnoreCase ) )
         {
            return availableData.StartsWith( "RXR", StringComparison.OrdinalIgnoreCase );
         }
         // If RXC is not required and the line starts with some other name, this test fails and
         // the method falls through to false.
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
            return ENCODING_RDR_RDR.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      /// <summary>
      /// This runs once, before the type is first used. The map is already created by its
      /// initializer.
      /// </summary>
      static ENCODING_RDR_RDR()
      {
         AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RDR_RDR));
      }
      /// <summary>
      /// RXE comes first, then each RXR entry, then each RXC entry, in array order. Segments whose
      /// text is null or empty are skipped, so no blank lines appear between the carriage returns.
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
               // Each array entry must be non-null, since GetER7 is called on it directly.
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
