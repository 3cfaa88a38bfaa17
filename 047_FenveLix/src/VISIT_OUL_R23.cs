/*
 * Models one VISIT group made of a required PV1 and an optional PV2 segment, and moves it between
 * text and objects. The base parser asks CanConsume whether the next raw line can start this
 * group, then calls ConsumeTextSegmentsForGroup to fill PV1 and PV2 from the shared line stack.
 * GetER7 writes them back in the same order. Required flags come from a static map built once for
 * the type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    
    [DataContract]
    public class VISIT_OUL_R23 : AbstractGroup
    {
        /// <summary>
        /// One map per type, shared by every instance and filled only by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
       
        [DataMember]
        [PropertyClassification("11 PV1", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [PropertyClassification("12 PV2", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PV1 is read before PV2, the same order in which GetER7 writes them.
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If IsRequired reports PV1 as required for options.Version, or the line starts with
            // it (ignoring case, so "pv1|" counts), the result is just that prefix test and PV2 is
            // never checked. A "PV2|..." line then returns false.
            bool canReadPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV1", options.Version) || canReadPV1)
{
return canReadPV1;
}
// Reached only when PV1 is optional and absent.
bool canReadPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV2", options.Version) || canReadPV2)
{
return canReadPV2;
}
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
            get {
                return "VISIT";
            }
        }
        
        static VISIT_OUL_R23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_OUL_R23));
        }
        public override string GetER7(HL7ParserOptions options)
          {
              var output = new List<string>();
              if (this.PV1 != null)
              {
                  var val = this.PV1.GetER7(options);
                  if (!string.IsNullOrEmpty(val)){
                      output.Add(val);
                  }
              }
              if (this.PV2 != null)
              {
                  var val = this.PV2.GetER7(options);
                  if (!string.IsNullOrEmpty(val)){
                      output.Add(val);
                  }
              }
              // Empty results are skipped, and segments are joined by "\r" with none trailing. PV1
              // alone gives just its text, and nothing set gives an empty string.
              return string.Join("\r", output.ToArray());
          }

    }
}
