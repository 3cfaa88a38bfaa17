/*
 * Models a patient group for versions v24 through v281: a PID segment, repeating NTE and AL1
 * segments, a repeating nested PATIENT_VISIT_RGV_O15 group and, read last, repeating ARV segments.
 * ConsumeTextSegmentsForGroup fills these from one shared stack of text lines in that order, and
 * CanConsume tests a single line against the same sequence. GetER7 renders the filled members back
 * in that order as carriage-return-separated ER7 text. A static map built once for this class
 * reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_RGV_O15 :  AbstractGroup
    {
        /// <summary>
        /// One map per class, shared by every instance and filled by the static constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs once before first use and passes this Type, so the map is built for this class and
        /// not for another group.
        /// </summary>
        static PATIENT_RGV_O15() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RGV_O15)); }


        #region Segments
        /// <summary>
        /// PID is required and non-repeating in every listed version; its number is 8 for v24, 5
        /// for v25 and v251, and 6 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 PID", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }
        /// <summary>
        /// AL1 is optional in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 AL1", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "AL1")]
        public FenveLix.AL1[] AL1 { get; set; }
        /// <summary>
        /// The repeat flag varies: it is true for v24, v25, v251 and v27, and false for v26, v28
        /// and v281, while the property stays an array throughout.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 PATIENT_VISIT", 19)]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RGV_O15")]
        public FenveLix.PATIENT_VISIT_RGV_O15[] PATIENT_VISIT { get; set; }
        /// <summary>
        /// ARV has attributes only for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 ARV", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV")]
        public FenveLix.ARV[] ARV { get; set; }

        /// <summary>
        /// All five calls read one stack in turn, so each member gets only the lines left by the
        /// calls before it; reordering them changes what each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
            this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
            // The visit is a nested group and goes through ProcessGroupArray with its own type
            // instead of a single-segment parse.
            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_RGV_O15>(availableData, options, "PATIENT_VISIT");
            // ARV is read after the visits even though in v28 its number, 9, is below the visit's
            // 10; this method follows call order, not attribute numbers.
            this.ARV = PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member whose three-letter prefix matches, ignoring case, or that
            // IsRequired reports as required for options.Version, decides the result. With PID
            // reported required, a line "AL1|1" returns false at this first test.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version)) return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase) || IsRequired("AL1", options.Version)) return availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            // A new visit instance answers for the nested group. If IsRequired reports the visit
            // as required, its answer is returned for every line that gets this far, and the ARV
            // test below is skipped.
            if (new PATIENT_VISIT_RGV_O15().CanConsume(availableData, options) || IsRequired("PATIENT_VISIT", options.Version)) return new PATIENT_VISIT_RGV_O15().CanConsume(availableData, options);
            // Reached only when no earlier member matched or counted as required and the visit
            // group neither accepted the line nor was required.
            if (availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase) || IsRequired("ARV", options.Version)) return availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            
            return false;
        }
		
		#endregion //Segments

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        #region AbstractHL7Parseable Entity Interface
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

        /// <summary>
        /// Renders each non-null member in consume order and drops empty renderings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valuesToImplode = new List<string>();
            if (this.PID != null)
            {
                string parsedNode = this.PID.GetER7( options);
                if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string parsedNode = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    string parsedNode = AL1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
            {
                for (int i = 0; i < PATIENT_VISIT.Length; i++)
                {
                    string parsedNode = PATIENT_VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            // ARV segments are written last, after the visits, matching the consume order.
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < ARV.Length; i++)
                {
                    string parsedNode = ARV[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            // Example: "PID|1", one allergy "AL1|1" and an empty visit rendering give
            // "PID|1\rAL1|1"; if every member is null or empty the result is the empty string.
            return string.Join("\r", valuesToImplode.ToArray());
        }
        #endregion //AbstractHL7Parseable Entity Interface
    }
}
