/*
 * Handles the RXE, RXR and RXC group for versions v23 and v231 only. CanConsume tests whether a
 * text line can open the group. ConsumeTextSegmentsForGroup fills the properties from a shared
 * stack in RXE, RXR, RXC order. GetER7 writes them back joined by carriage returns. Required flags
 * come from a static map built once per class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
   [DataContract]
   public class ENCODING_RDS_O01 : AbstractGroup
   {
      /// <summary>
      /// This is a class-wide dictionary. The static constructor fills it from this type, and
      /// MAP_OF_SEGMENT_TO_REQUIRED returns it.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// All three properties are marked required, with the same number for v23 and v231.
      /// </summary>
      [DataMember]
      [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "RXE")]
      [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True, "RXE")]
      [TorveNor.Design.Properties.PropertyClassification("53 RXE", 53)]
      public RXE RXE { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "RXR")]
      [HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.True, "RXR")]
      [TorveNor.Design.Properties.PropertyClassification("38 RXR", 38)]
      public RXR[] RXR { get; set; }
      [DataMember]
      [HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.True, "RXC")]
      [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.True, "RXC")]
      [TorveNor.Design.Properties.PropertyClassification("42 RXC", 42)]
      public RXC[] RXC { get; set; }
      
      /// <summary>
      /// The stack is consumed in place, so RXE has to be read before RXR, and RXR before RXC.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
      {
         RXE = this.PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE" );
         RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR" );
         RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC" );
      }

      /// <summary>
      /// For example, a line "RXE|..." with RXE required satisfies the first test and returns true.
      /// A line "RXC|..." with RXE required returns false from that same first test.
      /// </summary>
      internal override bool CanConsume(string availableData, HL7ParserOptions options)
      {
         // Because | does not short-circuit, IsRequired is called for every line. Case is ignored
         // in the prefix test.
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
            return ENCODING_RDS_O01.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      /// <summary>
      /// SEGMENT_VERSION_REQUIRED_MAP is non-null here, because its initializer runs first.
      /// </summary>
      static ENCODING_RDS_O01()
      {
         AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RDS_O01));
      }
      /// <summary>
      /// Null or empty segment texts are left out. An object with nothing set returns an empty
      /// string.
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
