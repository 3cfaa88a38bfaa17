/*
 * Groups a PV1 and an optional PV2 segment under the name VISIT, with tags for v23 only. Parsing
 * is two-step: CanConsume inspects the next raw line, then ConsumeTextSegmentsForGroup fills PV1
 * and PV2 in that order from the shared stack. GetER7 reverses this. A static map, built once per
 * type, supplies the required flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    
    [DataContract]
    public class VISIT_REF_I13 : AbstractGroup
    {
        /// <summary>
        /// Static, so every instance of this class reads one map, assigned in the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
       
        [DataMember]
        [PropertyClassification("91 PV1", 91)]
        [HL7Field(HL7Version.v23, 91, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [PropertyClassification("93 PV2", 93)]
        [HL7Field(HL7Version.v23, 93, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // PV1 decides first whenever it is required or the line begins with it in any case.
            // For example, with PV1 required, a "PV2|..." line yields false. A null line throws
            // NullReferenceException.
            bool canReadPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV1", options.Version) || canReadPV1)
{
return canReadPV1;
}
bool canReadPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);if (IsRequired("PV2", options.Version) || canReadPV2)
{
return canReadPV2;
}
// Neither prefix matched and neither segment is required.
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
        
        static VISIT_REF_I13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_REF_I13));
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
              // Skips null or empty pieces, then joins with "\r"; nothing set gives an empty
              // string.
              return string.Join("\r", output.ToArray());
          }

    }
}
