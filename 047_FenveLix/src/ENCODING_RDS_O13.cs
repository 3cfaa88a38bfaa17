/*
 * Parses and serialises an RXE segment followed by runs of RXR and RXC segments, for versions v24
 * through v281. CanConsume decides from the next text line whether the group may start there.
 * ConsumeTextSegmentsForGroup then fills the properties by popping from one shared stack. Required
 * flags are kept in a static dictionary built once from the HL7Field attributes. GetER7 writes the
 * segments back in stack order, separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
   [DataContract]
   public class ENCODING_RDS_O13 : AbstractGroup
   {
      /// <summary>
      /// The dictionary is shared across all instances and starts empty until the static
      /// constructor runs. The base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// RXE is single and marked required in every listed version. Its number is 53 in v24, 33 in
      /// v26 and 41 in v28 and v281.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "RXE")]
      [TorveNor.Design.Properties.PropertyClassification( "53 RXE", 53 )]
      public RXE RXE { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "RXR")]
      [TorveNor.Design.Properties.PropertyClassification( "38 RXR", 38 )]
      public RXR[] RXR { get; set; }
      /// <summary>
      /// RXC repeats and is marked required for each listed version. Its number is 42 in v24 and 35
      /// in v28 and v281.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.True, "RXC")]
      [TorveNor.Design.Properties.PropertyClassification( "42 RXC", 42 )]
      public RXC[] RXC { get; set; }
      
      /// <summary>
      /// All three helpers draw from the same stack, so this order decides which lines each helper
      /// receives. RXE is read first, then RXR entries, then RXC entries.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
      {
         RXE = this.PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE" );
         RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR" );
         RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC" );
      }

      /// <summary>
      /// The first segment that is required, or whose name starts the line, settles the result. For
      /// example, with RXE not required and the line "RXR|1", the first test is false and the
      /// second returns true.
      /// </summary>
      internal override bool CanConsume(string availableData, HL7ParserOptions options)
      {
         // Both operands of | are evaluated, so IsRequired always runs. The three-letter prefix
         // match ignores case.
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
         // This is reached only if no segment is required and the line starts with none of RXE,
         // RXR or RXC.
         return false;
      }

      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
         get
         {
            return ENCODING_RDS_O13.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      /// <summary>
      /// The field initializer has already created the map before this body fills it.
      /// </summary>
      static ENCODING_RDS_O13()
      {
         AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RDS_O13));
      }
      /// <summary>
      /// An RXE with text plus one RXC entry, and an empty RXR array, gives "RXE text\rRXC text".
      /// Null or empty segment texts are not added.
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
