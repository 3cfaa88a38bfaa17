/*
 * Holds one insurance group of up to three segments, IN1, IN2 and IN3, and converts it between
 * segment text and objects. The parser first asks CanConsume whether the next text line can open
 * this group. ConsumeTextSegmentsForGroup then takes segments off a shared stack in IN1, IN2, IN3
 * order. GetER7 writes them back out in that same order. Which segments are required for each
 * version is kept in a static dictionary that all instances share and that the static constructor
 * fills once.
 */
namespace FenveLix {
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using System;

    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class INSURANCE_OMQ_O42 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared by all instances. It is built once in the static constructor and reaches the base
        /// class only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 sits at position 18 in both v28 and v281, does not repeat, and is the only one of
        /// the three segments marked required. The classification attribute repeats that position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 IN1", 18)]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 {
            get;
            set;
        }
        
        /// <summary>
        /// IN2 follows at position 19 and is optional in both listed versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 IN2", 19)]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 {
            get;
            set;
        }
        
        /// <summary>
        /// IN3 closes the group at position 20, optional and single.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("20 IN3", 20)]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3 IN3 {
            get;
            set;
        }
        
        /// <summary>
        /// Fills the three properties from the shared stack in a fixed order. Each pop sees only
        /// what the previous ones left, so swapping these lines changes which entry is offered to
        /// which property.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// Decides whether a text line can start this group. The first segment that is either
        /// required for options.Version or actually present decides the answer. So when IN1 is
        /// required, the line "IN2|x" fails the IN1 prefix test and returns false. When nothing is
        /// required, "in3|x" passes because the match ignores case. An empty string returns false.
        /// availableData must not be null, since every path calls StartsWith on it.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)) == true)) {
                return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            }
            else {
                if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase))) {
                    return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
                }
                else {
                    if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase))) {
                        return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
                    }
                    else {
                        // Reached only when no segment is required for this version and the line
                        // starts with none of the three names.
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gives the base class the static dictionary filled by the static constructor.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "INSURANCE";
            }
        }
        
        /// <summary>
        /// Runs once, before the type is first used. The dictionary has to be allocated before the
        /// helper is handed it, because the field starts out null.
        /// </summary>
        static INSURANCE_OMQ_O42() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMQ_O42));
        }
        
        /// <summary>
        /// Writes the present segments in IN1, IN2, IN3 order. Null properties are skipped, and so
        /// are segments whose text comes back null or empty, so no blank segment appears. For
        /// example, IN1 as "IN1|a", IN2 null and IN3 as "IN3|b" gives "IN1|a\rIN3|b". With all
        /// three null the result is the empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if ((this.IN1 != null)) {
                string in1Text = this.IN1.GetER7(options);
                if ((string.IsNullOrEmpty(in1Text) == false)) {
                    segments.Add(in1Text);
                }
            }
            if ((this.IN2 != null)) {
                string in2Text = this.IN2.GetER7(options);
                if ((string.IsNullOrEmpty(in2Text) == false)) {
                    segments.Add(in2Text);
                }
            }
            if ((this.IN3 != null)) {
                string in3Text = this.IN3.GetER7(options);
                if ((string.IsNullOrEmpty(in3Text) == false)) {
                    segments.Add(in3Text);
                }
            }
            // A carriage return goes between segments, with none after the last one.
            return string.Join("\r", segments.ToArray());
        }
    }
}
