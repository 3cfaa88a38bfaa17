/*
 * Maps the patient group of an ORL_O44 message, one PID followed by any number of PRT segments,
 * between ER7 text and objects. The static constructor builds a required-segment map from this
 * class's attributes, and the base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume
 * decides whether a text segment can open the group, ConsumeTextSegmentsForGroup pops PID and then
 * PRT from the stack, and GetER7 writes them back in the same order.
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
    public class PATIENT_ORL_O44 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance and assigned only in the static constructor, so one map serves
        /// all PATIENT_ORL_O44 objects.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        

        [DataMemberAttribute()]
        [PropertyClassification("9 PID", 9)]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get; set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassification("10 PRT", 10)]
        [HL7FieldAttribute(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT
        {
            get; set;
        }

        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Slots are tested in order, and the first one that is required for options.Version or
        /// that matches gives the answer: with PID required, "PRT|..." returns false at the PID
        /// test, while "pid|..." returns true because the prefix test ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var matchPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || matchPID)
                return matchPID;
            var matchPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || matchPRT)
                return matchPRT;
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

        static PATIENT_ORL_O44()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORL_O44));
        }


        /// <summary>
        /// Children with null or empty output are skipped, so no doubled separator appears; with
        /// PID unset and PRT null or empty, the result is an empty string.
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
			
            if ((this.PRT != null) && (this.PRT.Length > 0))
            {
                for (var i=0;i<this.PRT.Length;i++)
                {
                    string result = this.PRT[i].GetER7(options);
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
