/*
 * Models one patient group of an HL7 message: a PID segment followed by optional repeating NTE
 * segments. CanConsume tests one text line to see whether the group may start there, and
 * ConsumeTextSegmentsForGroup fills PID and then NTE from a shared stack of lines. GetER7 writes
 * the members back in the same order as carriage-return-separated ER7 text.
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
    public class PATIENT_RGR_RGR :  AbstractGroup
    {
        /// <summary>
        /// One map per class, shared by all instances and filled by the static constructor below.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs once before the class is first used, and passes this Type so the map is built for
        /// this class's members.
        /// </summary>
        static PATIENT_RGR_RGR() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RGR_RGR)); }


        #region Segments
        /// <summary>
        /// PID is marked required and non-repeating in every listed version, though its number
        /// shifts, for example 12 in v23 and 9 in v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 PID", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }
        [DataMember]
        [PropertyClassification("15 NTE", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }

        /// <summary>
        /// Both calls share one stack, so NTE sees only what the PID call leaves; swapping them
        /// would change which lines each member gets.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member whose three-letter prefix matches, ignoring case, or that
            // IsRequired reports as required, decides the answer. With PID required, a line
            // "NTE|1" returns false here and NTE is never tested.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version)) return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            return false;
        }
		
		#endregion //Segments

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        #region AbstractHL7Parseable Entity Interface
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valuesToImplode = new List<string>();
            // A null PID is skipped and an empty rendering is dropped, so no blank lines appear.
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

            // Example: "PID|1" plus notes "NTE|1" and "" yields "PID|1\rNTE|1"; with nothing set
            // the result is the empty string.
            return string.Join("\r", valuesToImplode.ToArray());
        }
        #endregion //AbstractHL7Parseable Entity Interface
    }
}
