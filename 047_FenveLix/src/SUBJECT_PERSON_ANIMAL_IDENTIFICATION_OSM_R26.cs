/*
 * Parses and rebuilds the subject identification group listed for HL7 v2.7, v2.8 and v2.8.1: a PID
 * segment, repeating PRT segments, repeating PATIENT_OBSERVATION subgroups and repeating NK1
 * segments. CanConsume walks the members in that order to decide whether a line can open the
 * group. ConsumeTextSegmentsForGroup pops them from the shared stack in the same order. GetER7
 * flattens them back into carriage-return-separated ER7 text, taking arrays element by element. A
 * static map of required flags, built once for the type, is shared by all instances.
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
    public class SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26 : AbstractGroup{

        /// <summary>
        /// There is one map per group type. It is filled from the attributes below by the static
        /// constructor, which is the only place this private field is assigned.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("29 PID", 29)]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("6 PRT", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// Its HL7Field position is 31 for v2.7 but 32 for v2.8 and v2.8.1. NK1 below shifts the
        /// same way, from 35 to 36. PropertyClassification keeps the v2.7 numbers.
        /// </summary>
        [DataMember]
        [PropertyClassification("31 PATIENT_OBSERVATION", 31)]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OSM_R26")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OSM_R26")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OSM_R26")]
        public PATIENT_OBSERVATION_OSM_R26[] PATIENT_OBSERVATION { get; set; }

        [DataMember]
        [PropertyClassification("35 NK1", 35)]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The four members are filled in the same order CanConsume tests them and GetER7
            // writes them. The repeating members use the array forms of the helpers.
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            PATIENT_OBSERVATION = this.ProcessGroupArray<PATIENT_OBSERVATION_OSM_R26>(availableData, options, "PATIENT_OBSERVATION");
            NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // Each check returns as soon as its member is required or its segment starts the line,
            // so the first required member decides. For example, if PID is required and the line
            // is "PRT|...", the result is false without looking at PRT. Only optional, absent
            // members let the walk continue.
            if (IsRequired("PID", options.Version) || startsWithPID) return startsWithPID;
            var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || startsWithPRT) return startsWithPRT;
            // The subgroup's own CanConsume is asked through a fresh instance, so its opening
            // rules stay inside that class.
            var patientObservation = new PATIENT_OBSERVATION_OSM_R26();
            var canConsumePatientObservation = patientObservation.CanConsume(availableData, options);
            if (IsRequired("PATIENT_OBSERVATION", options.Version) || canConsumePatientObservation) return canConsumePatientObservation;
            var startsWithNK1 = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NK1", options.Version) || startsWithNK1) return startsWithNK1;
            return false;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        override public string HL7ENTITY_TYPE_NAME
        {
            get {return "SUBJECT_PERSON_ANIMAL_IDENTIFICATION";}
        }

        static SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if(PID!= null){
                var ss = PID.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
                }
            }
            // A null or empty array adds nothing. Otherwise each element's ER7 is added in array
            // order, and empty strings are skipped.
            if(PRT!= null && PRT.Length >0){
                for(var i=0;i<PRT.Length;i++){
                    var ss = PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            if(PATIENT_OBSERVATION!= null && PATIENT_OBSERVATION.Length >0){
                for(var i=0;i<PATIENT_OBSERVATION.Length;i++){
                    var ss = PATIENT_OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            if(NK1!= null && NK1.Length >0){
                for(var i=0;i<NK1.Length;i++){
                    var ss = NK1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            // Suppose PID renders as P, two PRT entries render as A and B, and nothing else is
            // set. The result is P, A and B joined by "\r", with no separator at the end.
            return string.Join("\r", segments.ToArray());
        }
    }
}
