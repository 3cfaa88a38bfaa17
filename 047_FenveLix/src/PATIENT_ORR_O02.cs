/*
 * Maps the patient group of an ORR_O02 message, one PID followed by any number of NTE segments,
 * between ER7 text and objects for versions v23 to v26. The static constructor fills a
 * required-segment map from this class's attributes for the base class to use. CanConsume checks
 * whether a text segment can open the group, ConsumeTextSegmentsForGroup pops PID and then NTE
 * from the stack, and GetER7 writes them back in the same order.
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
    public class PATIENT_ORR_O02 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        

        /// <summary>
        /// PID is required in every listed version; its position is 14 under v23, 13 under v231 and
        /// v24, and 7 from v25 on.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("14 PID", 14)]
        [HL7FieldAttribute(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get; set;
        }
        
        /// <summary>
        /// NTE is optional and repeating throughout; its position is 8 up to v24 and 4 from v25.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("8 NTE", 8)]
        [HL7FieldAttribute(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get; set;
        }

        
        /// <summary>
        /// The order here matches the CanConsume checks and the GetER7 output, so all three must
        /// change together.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// The first slot that is required or that matches returns its result; with PID required,
        /// an "NTE|..." line gives false without reaching the NTE test.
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

        static PATIENT_ORR_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORR_O02));
        }


        /// <summary>
        /// Null properties and children whose output is empty are left out before joining with
        /// SEGMENT_SEPARATOR; with nothing set, the result is an empty string.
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
