/*
 * Parses and rebuilds the subject population location group listed for HL7 v2.7, v2.8 and v2.8.1:
 * a PV1 segment, repeating PRT segments, repeating PATIENT_VISIT_OBSERVATION subgroups, a PID
 * segment and repeating NK1 segments. CanConsume checks a line against these members in that
 * order, and ConsumeTextSegmentsForGroup pops them from the shared stack in the same order. GetER7
 * writes them back as carriage-return-separated ER7 text, taking arrays element by element. The
 * order is fixed by the code in these three methods, not by the position numbers in the
 * attributes.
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
    public class SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26 : AbstractGroup{

        /// <summary>
        /// Shared by all instances. It is assigned once in the static constructor and exposed
        /// through the MAP_OF_SEGMENT_TO_REQUIRED override.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PV1 sits at position 38 for v2.7 but 39 for v2.8 and v2.8.1. The observation subgroup
        /// and NK1 below shift by one the same way. PRT and PID keep 6 and 29 in every listed
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("38 PV1", 38)]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        [DataMember]
        [PropertyClassification("6 PRT", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember]
        [PropertyClassification("40 PATIENT_VISIT_OBSERVATION", 40)]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OBSERVATION_OSM_R26")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OBSERVATION_OSM_R26")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OBSERVATION_OSM_R26")]
        public PATIENT_VISIT_OBSERVATION_OSM_R26[] PATIENT_VISIT_OBSERVATION { get; set; }

        /// <summary>
        /// PID is classified at 29, lower than PV1's 38. Even so, it is read, tested and written
        /// after the observation subgroup, because only the method bodies set the order.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 PID", 29)]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("35 NK1", 35)]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            PATIENT_VISIT_OBSERVATION = this.ProcessGroupArray<PATIENT_VISIT_OBSERVATION_OSM_R26>(availableData, options, "PATIENT_VISIT_OBSERVATION");
            // PID is taken only after the observation subgroups, matching its place in CanConsume
            // and GetER7. Moving it here alone would make parsing and writing disagree on member
            // order.
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            // The first member that is required, or whose segment starts the line, decides the
            // answer. With PV1 required, a line "PID|..." gives false at once, and a line starting
            // "pv1" gives true because case is ignored.
            if (IsRequired("PV1", options.Version) || startsWithPV1) return startsWithPV1;
            var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || startsWithPRT) return startsWithPRT;
            // A fresh subgroup instance is built only to ask whether this line can open a
            // PATIENT_VISIT_OBSERVATION.
            var patientVisitObservation = new PATIENT_VISIT_OBSERVATION_OSM_R26();
            var canConsumePatientVisitObservation = patientVisitObservation.CanConsume(availableData, options);
            if (IsRequired("PATIENT_VISIT_OBSERVATION", options.Version) || canConsumePatientVisitObservation) return canConsumePatientVisitObservation;
            var startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // PID is reached only when PV1, PRT and the subgroup are all optional and absent from
            // the line.
            if (IsRequired("PID", options.Version) || startsWithPID) return startsWithPID;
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
            get {return "SUBJECT_POPULATION_LOCATION_IDENTIFICATION";}
        }

        static SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if(PV1!= null){
                var ss = PV1.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
                }
            }
            if(PRT!= null && PRT.Length >0){
                for(var i=0;i<PRT.Length;i++){
                    var ss = PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            if(PATIENT_VISIT_OBSERVATION!= null && PATIENT_VISIT_OBSERVATION.Length >0){
                for(var i=0;i<PATIENT_VISIT_OBSERVATION.Length;i++){
                    var ss = PATIENT_VISIT_OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            if(PID!= null){
                var ss = PID.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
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
            // Output follows the order PV1, PRT, observations, PID, NK1, with "\r" only between
            // non-empty parts. A group whose members are all null returns "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
