/*
 * Holds a required PID segment and an optional PD1 segment, declared for v27, v28 and v281. It
 * fills them from a stack of segment lines in that order and writes them out as ER7 text. Which of
 * them counts as required comes from a static map built once for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_CCU_I20 : AbstractGroup
    {

        /// <summary>
        /// Written only by the static constructor and shared by all instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        
        /// <summary>
        /// PID
        /// </summary>
        [DataMember]
        [PropertyClassification(@"10 PID", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, @"PID")]
        public PID PID { get; set; }

        
        /// <summary>
        /// PD1
        /// </summary>
        [DataMember]
        [PropertyClassification(@"11 PD1", 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, @"PD1")]
        public PD1 PD1 { get; set; }
        
		/// <summary>
		/// The order matters because both calls take from the top of one shared stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

        /// <summary>
        /// Stops at the first member that is required for the version or matched by a
        /// case-insensitive three-character prefix. For example, with PID not required, "pd1|..."
        /// fails the PID test and returns true at PD1.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || startsWithPID)
                return startsWithPID;
            bool startsWithPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || startsWithPD1)
                return startsWithPD1;
            // Reached only when neither member is required and the line matches neither prefix.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }


        public override string HL7ENTITY_TYPE_NAME
        {
            get { return @"PATIENT"; }
        }
        static PATIENT_CCU_I20(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CCU_I20));
        }

        /// <summary>
        /// Adds PID and PD1 only when they are set and their text is not empty, then joins them
        /// with a carriage return. With both null, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
            if (this.PID != null)
            {
                string segText = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(segText))
                {
                    segments.Add(segText);
                }
            }

            if (this.PD1 != null)
            {
                string segText = this.PD1.GetER7(options);
                if (!String.IsNullOrEmpty(segText))
                {
                    segments.Add(segText);
                }
            }

            return string.Join("\r", segments.ToArray());
        }
    } //end class
} //end namespace
