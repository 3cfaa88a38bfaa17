/*
 * Models a VISIT group, a PV1 segment plus an optional PV2, inside a larger message, and converts
 * it between segment text and objects. The base group logic first asks CanConsume whether the next
 * raw line belongs here. ConsumeTextSegmentsForGroup then reads PV1 and then PV2 from the shared
 * stack, and GetER7 writes them back in the same order. Required flags used by both steps come
 * from a static map built once for the type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    
    [DataContract]
    public class VISIT_REF_I12 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances; created and filled only in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
       
        /// <summary>
        /// Tags cover v23 through v281, all marked required, with numbers that vary by version (91
        /// for v23, 42 for v28).
        /// </summary>
        [DataMember]
        [PropertyClassification("91 PV1", 91)]
        [HL7Field(HL7Version.v23, 91, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 90, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 90, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [PropertyClassification("93 PV2", 93)]
        [HL7Field(HL7Version.v23, 93, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 92, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 53, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 53, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order PV1 then PV2 matches GetER7 output; both calls share one stack.
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Once PV1 is required or present, the PV1 prefix test is final. For a required PV1,
            // "pv1|..." gives true (case is ignored), and "PV2|..." gives false without PV2 being
            // checked.
            bool canReadPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV1", options.Version) || canReadPV1)
{
return canReadPV1;
}
bool canReadPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV2", options.Version) || canReadPV2)
{
return canReadPV2;
}
// Falls through to false when both are optional and the line starts with neither.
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
        
        static VISIT_REF_I12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The map is filled from this type, so each VISIT class keeps its own flags even
            // though all report the name "VISIT".
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_REF_I12));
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
              return string.Join("\r", output.ToArray());
          }

    }
}
