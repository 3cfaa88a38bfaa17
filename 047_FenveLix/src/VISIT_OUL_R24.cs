/*
 * Holds one VISIT group, a PV1 segment and an optional PV2, with the same parse and write steps as
 * the other VISIT groups. CanConsume looks at the next raw line to decide whether the group can
 * start there. ConsumeTextSegmentsForGroup then fills PV1 and PV2, in that order, from the stack
 * shared with the rest of the message, and GetER7 turns them back into text. Required flags are
 * looked up in a static map created once per type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    
    [DataContract]
    public class VISIT_OUL_R24 : AbstractGroup
    {
        /// <summary>
        /// Filled once in the static constructor; MAP_OF_SEGMENT_TO_REQUIRED hands this same map to
        /// every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
       
        /// <summary>
        /// Marked HL7Required.True, with tags listed only for v25 through v281.
        /// </summary>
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
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Decision order matters: when PV1 counts as required, or the line begins with "PV1"
            // in any case, the PV1 test alone decides. Example: a required PV1 and a line "PV2|x"
            // give false, so the group cannot start at PV2. A null line throws from StartsWith.
            bool canReadPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV1", options.Version) || canReadPV1)
{
return canReadPV1;
}
bool canReadPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV2", options.Version) || canReadPV2)
{
return canReadPV2;
}
// Reached when neither segment is required and the line starts with neither.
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
        
        static VISIT_OUL_R24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_OUL_R24));
        }
        public override string GetER7(HL7ParserOptions options)
          {
              var output = new List<string>();
              // A null PV1 is skipped rather than written as an empty line.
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
