/*
 * Holds one insurance group of IN1, IN2 and IN3 segments for versions v23 and v231, where all
 * three keep the same positions in both versions. Parsing asks CanConsume about the next text
 * line, and then ConsumeTextSegmentsForGroup pops IN1, IN2 and IN3 in order from a shared stack.
 * GetER7 produces the text again from the segments that are set. A static dictionary, filled once
 * for the class in its static constructor, gives the base class the required flags.
 */
namespace FenveLix {
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using System;

    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class INSURANCE_PIN_I07 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Static and shared by every instance. It is built in the static constructor and handed
        /// over through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 is required and single, at position 23 in both v23 and v231.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("23 IN1", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN2 at position 25, the same in both versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("25 IN2", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN3 at position 28, the same in both versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("28 IN3", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3 IN3 {
            get;
            set;
        }
        
        /// <summary>
        /// Pops the three segment types from one stack in IN1, IN2, IN3 order. Each call sees only
        /// the entries the previous ones left, so the order of these lines matters.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// Answers with the prefix test of the first segment that is either required for
        /// options.Version or already at the start of the line. Since IN1 is required in both
        /// versions, a line beginning "IN2" returns false, and "In1|..." returns true because case
        /// is ignored. Every path calls StartsWith, so a null line throws. An empty line returns
        /// false.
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
                        // No required segment and no matching prefix.
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Provides the base class with the static dictionary of this group.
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
        /// Allocates the dictionary and then passes it, with this class's Type, to the helper.
        /// Without the allocation the helper would be given null.
        /// </summary>
        static INSURANCE_PIN_I07() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_PIN_I07));
        }
        
        /// <summary>
        /// Emits IN1, IN2 and IN3 text in that order, leaving out null properties and null or empty
        /// texts. With only IN1 set to "IN1|k", the result is "IN1|k". With nothing set, it is "".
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
            // "\r" separates the segments, and none follows the last one.
            return string.Join("\r", segments.ToArray());
        }
    }
}
