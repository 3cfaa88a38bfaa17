/*
 * Represents a VISIT group of PV1, an optional PV2 and a repeating PRT list, and converts it from
 * and to segment text. During parsing the base group calls CanConsume on the next raw line to see
 * if the group starts there. ConsumeTextSegmentsForGroup then fills PV1, PV2 and PRT in that order
 * from the shared line stack. GetER7 emits the same order, with each PRT entry on its own line.
 * The required flags used by both steps live in a static map built once per type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    
    [DataContract]
    public class VISIT_PEX_P07 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
       
        [DataMember]
        [PropertyClassification("13 PV1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [PropertyClassification("15 PV2", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        /// <summary>
        /// An array because the PRT tags say HL7Repeat.True; tags exist only for v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 PRT", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Fill order is PV1, PV2, PRT; all three share one stack, so their order decides what
            // each call sees.
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
// PRT uses the array helper, matching its array type.
this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Each segment is tried in turn, and the first that is required or present decides.
            // "PV1|" gives true at once. "PRT|" gives true only if PV1 and PV2 both count as
            // optional for options.Version. "PV2|" with PV1 required gives false.
            bool canReadPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV1", options.Version) || canReadPV1)
{
return canReadPV1;
}
bool canReadPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV2", options.Version) || canReadPV2)
{
return canReadPV2;
}
bool canReadPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);if (IsRequired("PRT", options.Version) || canReadPRT)
{
return canReadPRT;
}
// No segment is required and none of the three prefixes matched.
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
        
        static VISIT_PEX_P07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_PEX_P07));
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
              // A null or empty PRT array writes nothing. Every element must be non-null, because
              // GetER7 is called on each without a check.
              if (this.PRT != null && this.PRT.Length > 0)
              {
                  for (int i = 0; i < this.PRT.Length; i++){
                      var val = this.PRT[i].GetER7(options);
                      if (!string.IsNullOrEmpty(val)){
                          output.Add(val);
                      }
                  }
              }
              // Lines are joined with "\r". PV1 plus two PRT entries and no PV2 give three lines
              // in that order, with no trailing separator.
              return string.Join("\r", output.ToArray());
          }

    }
}
