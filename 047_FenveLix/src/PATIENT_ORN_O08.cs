/*
 * Maps the patient group of an ORN_O08 message, one PID followed by any number of NTE segments,
 * between ER7 text and objects for versions v24 to v281. A static constructor builds the
 * required-segment map once from the HL7FieldAttribute entries, and the base class uses it through
 * MAP_OF_SEGMENT_TO_REQUIRED. CanConsume checks whether a text segment can open this group,
 * ConsumeTextSegmentsForGroup pops PID and then NTE from the stack, and GetER7 writes them back in
 * the same order.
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
    public class PATIENT_ORN_O08 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        

        /// <summary>
        /// PID stays required in every listed version, but its position moves: 13 under v24, 8
        /// under v25 and v251, and 9 from v26 through v281.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("13 PID", 13)]
        [HL7FieldAttribute(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get; set;
        }
        
        /// <summary>
        /// The NTE position tracks the PID one, three places earlier in each version: 8 under v24,
        /// 5 under v25 and v251, 6 from v26 on.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("8 NTE", 8)]
        [HL7FieldAttribute(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get; set;
        }

        
        /// <summary>
        /// PID must be taken before NTE, matching both the CanConsume test order and the GetER7
        /// output order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// The first slot that is required for options.Version or that matches decides the answer,
        /// so with PID required a line starting "NTE" returns false; the comparison ignores case,
        /// so "pid|" matches as well.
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

        static PATIENT_ORN_O08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORN_O08));
        }


        /// <summary>
        /// Joins the text of PID and each NTE in that order with SEGMENT_SEPARATOR, leaving out
        /// null properties and empty output.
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

            // When nothing produced text, joining an empty array returns an empty string.
            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, segments.ToArray());
        }
    }






}
