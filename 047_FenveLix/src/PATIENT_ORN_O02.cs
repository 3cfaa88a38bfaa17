/*
 * Maps the patient group of an ORN_O02 message, a PID followed by repeating NTE segments, between
 * ER7 text and objects for versions v23 and v231. The static constructor fills the shared
 * required-segment map from the attributes; CanConsume checks whether a segment can begin the
 * group, ConsumeTextSegmentsForGroup pops PID then NTE, and GetER7 writes them back in that order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    [DataContractAttribute]
    public class PATIENT_ORN_O02 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        

        /// <summary>
        /// Only v23 and v231 are listed; the position is 9 under v23 and 13 under v231, and PID is
        /// required in both.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("9 PID", 9)]
        [HL7FieldAttribute(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get; set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassification("4 NTE", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get; set;
        }

        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// With PID required, the answer comes from the PID test alone: "PID|1" gives true, "NTE|1"
        /// gives false without the NTE test running.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var matchPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || matchPID)
                return matchPID;
            var matchNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || matchNTE)
                return matchNTE;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        static PATIENT_ORN_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORN_O02));
        }


        /// <summary>
        /// Null properties and children with empty output are skipped; a PID alone with no NTE
        /// yields just that PID's text, with no separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
			
            if (this.PID != null)
            {
                string result = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }
			
            if ((this.NTE != null) && (this.NTE.Length > 0))
            {
                for (var i=0;i<this.NTE.Length;i++)
                {
                    string result = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }

            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, segments.ToArray());
        }
    }






}
