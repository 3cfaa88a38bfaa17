/*
 * Models a patient group with a PID segment and optional repeating NTE segments, described only
 * for v231. ConsumeTextSegmentsForGroup fills PID then NTE from a shared stack of text lines, and
 * CanConsume tests one line against the same order. GetER7 renders the members back in that order,
 * joined by carriage returns.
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
    public class PATIENT_ROR_R0R :  AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs once before first use; every instance shares the map built for this Type.
        /// </summary>
        static PATIENT_ROR_R0R() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ROR_R0R)); }


        #region Segments
        /// <summary>
        /// Both members carry attributes for v231 alone, with PID required and NTE optional and
        /// repeating.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 PID", 12)]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("15 NTE", 15)]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // PID is taken before NTE from the same stack, so the notes see only what the PID call
            // leaves.
            this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A line starting with PID in any case returns true; with PID reported required, any
            // other line returns false before NTE is tested.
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

            // Empty renderings are dropped, so a null PID with no notes yields the empty string.
            return string.Join("\r", valuesToImplode.ToArray());
        }
        #endregion //AbstractHL7Parseable Entity Interface
    }
}
