/*
 * Models a patient group for v23 and v231 messages: a PID segment, repeating NTE and AL1 segments,
 * and a repeating nested PATIENT_VISIT_RGV_O01 group. ConsumeTextSegmentsForGroup takes these from
 * a shared stack of text lines in that order, and CanConsume tests a single line against the same
 * order. GetER7 renders the filled members back in that order, joined by carriage returns. The
 * static map is built once per class and reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_RGV_O01 :  AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs once before first use; every instance then shares the map built for this Type.
        /// </summary>
        static PATIENT_RGV_O01() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RGV_O01)); }


        #region Segments
        [DataMember]
        [PropertyClassificationAttribute("8 PID", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }
        /// <summary>
        /// The required flag differs by version: AL1 is marked required for v23 and optional for
        /// v231.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 AL1", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        public FenveLix.AL1[] AL1 { get; set; }
        /// <summary>
        /// For v23 the visit group is marked non-repeating with number 18, and for v231 it is
        /// repeating with number 19; the property is an array in both cases.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 PATIENT_VISIT", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RGV_O01")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RGV_O01")]
        public FenveLix.PATIENT_VISIT_RGV_O01[] PATIENT_VISIT { get; set; }

        /// <summary>
        /// All four calls read one stack in turn, so each member sees only the lines the earlier
        /// calls left; reordering them changes which lines each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
            this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
            // The visit is a nested group, so it goes to ProcessGroupArray with its own type
            // rather than being parsed as a single segment.
            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_RGV_O01>(availableData, options, "PATIENT_VISIT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member whose three-letter prefix matches, ignoring case, or that
            // IsRequired reports as required for options.Version, decides the result. Later checks
            // are reached only when every earlier member neither matches nor counts as required.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version)) return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase) || IsRequired("AL1", options.Version)) return availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            // A fresh visit instance answers for the nested group, so the visit's own CanConsume
            // rules decide whether this line fits.
            if (new PATIENT_VISIT_RGV_O01().CanConsume(availableData, options) || IsRequired("PATIENT_VISIT", options.Version)) return new PATIENT_VISIT_RGV_O01().CanConsume(availableData, options);
            return false;
        }
		
		#endregion //Segments

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        #region AbstractHL7Parseable Entity Interface
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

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

            // AL1 output follows all the notes, matching the consume order.
            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    string parsedNode = AL1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            // Visits are rendered last, each through its own GetER7, and empty renderings are
            // dropped like the segments above.
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
            {
                for (int i = 0; i < PATIENT_VISIT.Length; i++)
                {
                    string parsedNode = PATIENT_VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            // Example: "PID|1", one allergy "AL1|1" and no visits give "PID|1\rAL1|1"; with every
            // member null or empty the result is the empty string.
            return string.Join("\r", valuesToImplode.ToArray());
        }
        #endregion //AbstractHL7Parseable Entity Interface
    }
}
