/*
 * Holds a required PID segment and an optional PD1 segment, declared only for versions v27, v28
 * and v281. They are read in that order from a stack of segment lines and written back as
 * carriage-return-separated ER7 text. Required flags come from a static map filled once for the
 * type.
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
    public class PATIENT_CCR_I16 : AbstractGroup
    {

        /// <summary>
        /// Filled only in the static constructor and shared by every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        
        /// <summary>
        /// PID
        /// </summary>
        [DataMember]
        [PropertyClassification(@"32 PID", 32)]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.True, @"PID")]
        public PID PID { get; set; }

        
        /// <summary>
        /// PD1
        /// </summary>
        [DataMember]
        [PropertyClassification(@"33 PD1", 33)]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, @"PD1")]
        public PD1 PD1 { get; set; }
        
		/// <summary>
		/// PID is taken before PD1 because both come from the top of the same stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

        /// <summary>
        /// The first member that is required or matched decides the result. With PID required,
        /// "PD1|..." gives false; with PID not required, the same line gives true at the PD1 test.
        /// The prefix test ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || startsWithPID)
                return startsWithPID;
            bool startsWithPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || startsWithPD1)
                return startsWithPD1;
            // Reached only when neither segment is required and the line starts with neither.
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
        static PATIENT_CCR_I16(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CCR_I16));
        }

        /// <summary>
        /// Skips null members and empty texts, then joins what remains with carriage returns. For
        /// example, "PID|1" with a null PD1 gives "PID|1" with no separator.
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
