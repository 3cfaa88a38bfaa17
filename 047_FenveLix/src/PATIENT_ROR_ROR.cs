/*
 * Models a patient group made of a PID segment and optional repeating NTE segments, for v23, v24,
 * v25, v251 and v26. ConsumeTextSegmentsForGroup fills PID then NTE from one shared stack of text
 * lines, and CanConsume tests a single line against the same order. GetER7 renders the filled
 * members back in that order as carriage-return-separated text.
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
    public class PATIENT_ROR_ROR :  AbstractGroup
    {
        /// <summary>
        /// Per-class map shared by all instances, filled once by the static constructor and handed
        /// to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static PATIENT_ROR_ROR() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ROR_ROR)); }


        #region Segments
        /// <summary>
        /// No v231 attribute is listed. PID is required in every listed version and is numbered 12
        /// for v23 and v24, 9 for v25 and v251, and 10 for v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 PID", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("15 NTE", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The order matters: both calls share the stack, so NTE receives only the lines the
            // PID call leaves.
            this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member whose three-letter prefix matches, ignoring case, or that
            // IsRequired reports as required for options.Version, decides the result; "pid|1"
            // passes here because case is ignored.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version)) return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            // Reached only when neither member matches nor counts as required.
            return false;
        }
		
		#endregion //Segments

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        #region AbstractHL7Parseable Entity Interface
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valuesToImplode = new List<string>();
            // A null PID is skipped rather than rendered.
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

            // Example: "PID|1" and one note "NTE|1" give "PID|1\rNTE|1".
            return string.Join("\r", valuesToImplode.ToArray());
        }
        #endregion //AbstractHL7Parseable Entity Interface
    }
}
