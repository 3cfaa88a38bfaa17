//------------------------------------------------------------------------------
// auto-generated from version 1.0.0.0
//        Modifications to this file will be lost on rebuild.
//------------------------------------------------------------------------------
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using HL7FieldAttribute = WelriFen.HL7FieldAttribute;

namespace FenveLix
{
   /// <summary>
   /// Holds the optional PATIENT group and a repeating ORDER group of a query response, declared
   /// for v23 only. ConsumeTextSegmentsForGroup parses PATIENT and then ORDER from the shared
   /// stack. CanConsume checks the same two members in that order, and GetER7 writes them back in
   /// that order, joined with "\r".
   /// </summary>
   [DataContract]
   public class QUERY_RESPONSE_ORF_R02 : AbstractGroup
   {
      /// <summary>
      /// This map is filled once in the static constructor and shared by all instances through
      /// MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

      [DataMember]
      [PropertyClassification("8 PATIENT",8)]   
      [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORF_R02")]
      public PATIENT_ORF_R02 PATIENT
      { get; set; }

      [DataMember]
      [PropertyClassification("16 ORDER",16)]   
      [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R02")]
      public ORDER_ORF_R02[] ORDER
      { get; set; }

      /// <summary>
      /// PATIENT is taken from the stack before ORDER, so ORDER sees only the lines that PATIENT
      /// left.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup( System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options )
      {
         PATIENT = ProcessGroup<PATIENT_ORF_R02>( availableData, options, "PATIENT");
         ORDER = ProcessGroupArray<ORDER_ORF_R02>( availableData, options, "ORDER");
      }

      /// <summary>
      /// Each nested group is asked through a new, empty instance. A member that is required for
      /// the version, or that matches, decides the result; otherwise the check falls through to
      /// ORDER and then to false.
      /// </summary>
      internal override bool CanConsume( string availableData, HL7ParserOptions options )
      {
         var canConsumePATIENT = new FenveLix.PATIENT_ORF_R02().CanConsume(availableData, options);
         if (IsRequired("PATIENT", options.Version) || canConsumePATIENT) return canConsumePATIENT;
         var canConsumeORDER = new FenveLix.ORDER_ORF_R02().CanConsume(availableData, options);
         if (IsRequired("ORDER", options.Version) || canConsumeORDER) return canConsumeORDER;
         return false;
      }
      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
          get { 
            return SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      public override string HL7ENTITY_TYPE_NAME
      {
          get { return "QUERY_RESPONSE"; }
      }

      static QUERY_RESPONSE_ORF_R02() 
      {
         SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
         SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_ORF_R02));
      }

      /// <summary>
      /// A null PATIENT or a null or empty ORDER array adds nothing. Empty group output is also
      /// dropped before the "\r" join.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
         List<string> lines = new List<string>();
         if (this.PATIENT != null) {
            string PATIENTstring = this.PATIENT.GetER7(options);
            if (!string.IsNullOrEmpty(PATIENTstring)) lines.Add(PATIENTstring);
         }
         if (this.ORDER != null && this.ORDER.Length > 0)
         for(int i = 0; i < ORDER.Length; i++) {
            string ORDERstring = ORDER[i].GetER7(options);
            if (!string.IsNullOrEmpty(ORDERstring)) lines.Add(ORDERstring);
         }
         return string.Join("\r", lines.ToArray());
      }
   }
}
