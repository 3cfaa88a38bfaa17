/*
 * Parses and rebuilds an HL7 v2.3 group holding an optional CSS segment and an optional
 * STUDY_OBSERVATION subgroup. CanConsume tells the caller whether a segment line can open the
 * group. ConsumeTextSegmentsForGroup then takes CSS and the subgroup from the shared stack in that
 * order, and GetER7 writes them back in the same order. The map of required flags is built once
 * per type and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class STUDY_SCHEDULE_CSU_C11 : AbstractGroup{

        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("25 CSS", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "CSS")]
        public CSS CSS { get; set; }

        [DataMember]
        [PropertyClassification("27 STUDY_OBSERVATION", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "STUDY_OBSERVATION_CSU_C11")]
        public STUDY_OBSERVATION_CSU_C11 STUDY_OBSERVATION { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            CSS = PopSegmentParseAndCheckRequired<CSS>(availableData, options, "CSS");
            STUDY_OBSERVATION = this.ProcessGroup<STUDY_OBSERVATION_CSU_C11>(availableData, options, "STUDY_OBSERVATION");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithCSS = availableData.StartsWith("CSS", StringComparison.OrdinalIgnoreCase);
            // A required CSS, or a line that starts with CSS in any letter case, settles the
            // answer on CSS alone. Only an optional CSS that is absent from the line lets the
            // check fall through to the subgroup.
            if (IsRequired("CSS", options.Version) || startsWithCSS) return startsWithCSS;
            // A throwaway subgroup instance is made only to apply the subgroup's own opening test
            // to this line.
            var studyObservation = new STUDY_OBSERVATION_CSU_C11();
            var canConsumeStudyObservation = studyObservation.CanConsume(availableData, options);
            if (IsRequired("STUDY_OBSERVATION", options.Version) || canConsumeStudyObservation) return canConsumeStudyObservation;
            return false;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        override public string HL7ENTITY_TYPE_NAME
        {
            get {return "STUDY_SCHEDULE";}
        }

        static STUDY_SCHEDULE_CSU_C11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_SCHEDULE_CSU_C11));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if(CSS!= null){
                var ss = CSS.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
                }
            }
            if(STUDY_OBSERVATION!= null){
                var ss = STUDY_OBSERVATION.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
                }
            }
            // Null members and empty ER7 strings are skipped, and the HL7 separator "\r" goes only
            // between segments. So a CSS alone gives just its own text, and an empty group gives
            // "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
