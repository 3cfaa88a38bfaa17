/*
 * Holds one schedule group of an SRR S06 message (an SCH segment, any NTE notes and any
 * PATIENT_SRR_S06 subgroups) and converts it between segment text and objects. CanConsume decides
 * whether a line can start the group. ConsumeTextSegmentsForGroup pops segments off the shared
 * stack in SCH, NTE, PATIENT order. GetER7 writes them back in the same order, joined by carriage
 * returns.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class SCHEDULE_SRR_S06 : AbstractGroup
    {
        /// <summary>
        /// Static, so every instance reads the same map. It is filled once by the static
        /// constructor and returned through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [DataMember]
        [PropertyClassification("7 SCH", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "SCH")]
        public SCH SCH
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("10 NTE", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("13 PATIENT", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S06")]
        public PATIENT_SRR_S06 [] PATIENT
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack< string > availableData, HL7ParserOptions options )
        {
            // Each call takes from the top of the stack, which must hold the next unread segment.
            // SCH therefore comes before the NTE run and the patient subgroups, and reordering
            // these calls misplaces segments.
            this.SCH = this.PopSegmentParseAndCheckRequired< SCH >( availableData, options, "SCH" );
            this.NTE = this.PopSegmentParseAndCheckRequiredArray< NTE >( availableData, options, "NTE" );
            this.PATIENT = ProcessGroupArray< PATIENT_SRR_S06 >( availableData, options, "PATIENT" );        }

        internal override bool CanConsume( string availableData, HL7ParserOptions options)
        {
            // The first member that is required for options.Version, or that the line starts with,
            // decides the result, with case ignored. With SCH required, "NTE|x" gives false and no
            // later member is tried; "sch|1" gives true.
            if( IsRequired( "SCH", options.Version ) || availableData.StartsWith( "SCH", System.StringComparison.OrdinalIgnoreCase ) )
            {
                return availableData.StartsWith( "SCH", System.StringComparison.OrdinalIgnoreCase );
            }
            if( IsRequired( "NTE", options.Version ) || availableData.StartsWith( "NTE", System.StringComparison.OrdinalIgnoreCase ) )
            {
                return availableData.StartsWith( "NTE", System.StringComparison.OrdinalIgnoreCase );
            }
            // The patient test is delegated to a new PATIENT_SRR_S06, and another one is
            // constructed when it passes.
            if( IsRequired( "PATIENT", options.Version ) || new PATIENT_SRR_S06().CanConsume( availableData, options ) )
            {
                return new PATIENT_SRR_S06().CanConsume( availableData, options );
            }
            return false;
        }

        protected override Dictionary< string, bool > MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SCHEDULE";
            }
        }

        static SCHEDULE_SRR_S06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary< string, bool>();
            SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( SCHEDULE_SRR_S06 ) );
        }

        /// <summary>
        /// Text that is null or empty is left out instead of becoming a blank line. "SCH|1", an NTE
        /// returning "" and a patient returning "PID|2" produce "SCH|1\rPID|2"; with no members set
        /// the result is the empty string.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            List<string> values = new List<string>();
            if (this.SCH != null)
            {
                string messageText = this.SCH.GetER7(options);
                if (!string.IsNullOrEmpty(messageText))
                {
                    values.Add(messageText);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string messageText = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(messageText))
                    {
                        values.Add(messageText);
                    }
                }
            }
            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int i = 0; i < this.PATIENT.Length; i++)
                {
                    string messageText = this.PATIENT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(messageText))
                    {
                        values.Add(messageText);
                    }
                }
            }
            return string.Join( "\r", values.ToArray() );        }
    }
}
