/*
 * Carries a VISIT group of PV1 and an optional PV2 for v23 only, parsed and written like the other
 * VISIT groups. CanConsume checks the next raw line, and ConsumeTextSegmentsForGroup fills PV1
 * then PV2 from the shared stack. GetER7 writes them back in that order; required flags come from
 * a static per-type map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    
    [DataContract]
    public class VISIT_PEX_P08 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
       
        /// <summary>
        /// Only a v23 tag is given here, marked HL7Required.True.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 PV1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [PropertyClassification("15 PV2", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // PV1 is checked first. If it is required or the line starts with "PV1" (any case),
            // that test alone is the answer, so a "PV2|..." line counts only when PV1 is optional.
            bool canReadPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV1", options.Version) || canReadPV1)
{
return canReadPV1;
}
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
        
        /// <summary>
        /// The static constructor runs once before the type is first used, so every instance reads
        /// the same filled map.
        /// </summary>
        static VISIT_PEX_P08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_PEX_P08));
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
              // Only non-empty segment strings are joined, with "\r" between them and none at the
              // end.
              return string.Join("\r", output.ToArray());
          }

    }
}
