/*
 * Represents one insurance group made of IN1, IN2 and IN3 segments, for message layouts of
 * versions v23 and v231. Parsing runs in two steps: CanConsume checks whether a text line can open
 * the group, then ConsumeTextSegmentsForGroup pops the three segments from a shared stack, IN1
 * first. GetER7 reverses the process, rebuilding the text from whichever segments are set. A
 * static dictionary, filled once per class in the static constructor, supplies the base class with
 * the required flags.
 */
namespace FenveLix {
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using System;

    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class INSURANCE_OMS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// One copy for the whole class, created in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 is required and single. It sits at position 26 under v23 and at 25 under v231, and
        /// the classification attribute follows the v23 number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("26 IN1", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN2, at position 28 in v23 and 27 in v231.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("28 IN2", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN3, at position 31 in v23 and 30 in v231. Each position drops by one between
        /// the two versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("31 IN3", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3 IN3 {
            get;
            set;
        }
        
        /// <summary>
        /// Pops IN1, then IN2, then IN3 from the same stack. Because each call works on what the
        /// previous ones left, the order of these three lines is part of the parse.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// Returns true only if the line begins with the first segment that is either required for
        /// options.Version or found at the start of the line. For example, with IN1 required, a
        /// line "IN3|..." is rejected even though IN3 belongs to the group. With nothing required,
        /// "IN2|..." or "in2|..." is accepted because the comparison is ordinal and ignores case. A
        /// null line throws on StartsWith, and an empty line returns false.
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
                        // No required segment and no matching prefix, so this group cannot begin
                        // here.
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Exposes the class-wide dictionary to the base class.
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
        /// The dictionary is created first and then handed, together with this class's Type, to the
        /// shared setup helper. Skipping the allocation would pass null.
        /// </summary>
        static INSURANCE_OMS_O01() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMS_O01));
        }
        
        /// <summary>
        /// Builds the group text from the set segments, keeping IN1, IN2, IN3 order. A segment is
        /// dropped if its property is null or its own text is null or empty. So IN1 "IN1|a" and IN2
        /// "IN2|b" with IN3 unset yield "IN1|a\rIN2|b". An empty group yields the empty string.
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
            // Joining with "\r" puts separators only between segments, not at the end.
            return string.Join("\r", segments.ToArray());
        }
    }
}
