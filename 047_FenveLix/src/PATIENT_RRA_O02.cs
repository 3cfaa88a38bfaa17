/*
 * Models a patient group of a PID segment followed by optional repeating NTE segments, for v23 and
 * v231. ConsumeTextSegmentsForGroup fills the members from a shared stack of text lines,
 * CanConsume tests one line, and GetER7 renders the members back as carriage-return-separated
 * text, all in the order PID then NTE.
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
    public class PATIENT_RRA_O02 :  AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs once before first use and builds the map that all instances of this Type share.
        /// </summary>
        static PATIENT_RRA_O02() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RRA_O02)); }


        #region Segments
        [DataMember]
        [PropertyClassificationAttribute("13 PID", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }
        /// <summary>
        /// NTE's number, 8, is below PID's 13, yet PID is consumed, tested and rendered first; the
        /// methods below follow their own fixed order.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls share the stack, so NTE only sees what the PID call leaves.
            this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member whose three-letter prefix matches, ignoring case, or that
            // IsRequired reports as required, decides the result; with PID required, "NTE|1"
            // returns false here.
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

            // Notes are added one by one, and any that render empty are skipped.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string parsedNode = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(parsedNode)) valuesToImplode.Add(parsedNode);
                }
            }

            // With nothing set, joining the empty list gives the empty string.
            return string.Join("\r", valuesToImplode.ToArray());
        }
        #endregion //AbstractHL7Parseable Entity Interface
    }
}
