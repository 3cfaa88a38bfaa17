/*
 * Wraps a single optional PATIENT group, recorded for v24, and hands both parsing and start
 * detection to that child group; GetER7 returns the child's text as it is, or an empty string.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RSPONSE : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled once for this type by the static constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static RSPONSE()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSPONSE));
        }

        /// <summary>
        /// Holds a nested group rather than a segment, so it is filled through ProcessGroup instead
        /// of a segment parser.
        /// </summary>
        private PATIENT patientGroup;

        /// <summary>
        /// E - [0..1] - .PATIENT
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "12 PATIENT" }, 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PATIENT")]
        public PATIENT PATIENT
        {
            get { return patientGroup; }
            set { patientGroup = value; }
        }
        /// <summary>
        /// Parses the input String (which is an HL7 message),
        /// and sets all the internal fields to the appropriate values.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The child group reads from the same stack this group was given.
            this.PATIENT = this.ProcessGroup<PATIENT>(availableData, options, "PATIENT");
        }

        /// <summary>
        /// Returns true if this is the appropriate entity for the given text data.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // A fresh, empty PATIENT is built only to ask whether it can start at this line; it is
            // discarded afterward.
            PATIENT child = new PATIENT();
            bool firstSegment = child.CanConsume(availableData, options);
            // With PATIENT as the only member, both branches return the child's answer, so the
            // result always equals firstSegment.
            if (IsRequired("PATIENT", options.Version) || firstSegment)
            {
                return firstSegment;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RSPONSE"; }
        }
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> s = new List<string>();
            if (this.PATIENT != null)
            {
                var GroupER7 = PATIENT.GetER7(options);
                if (! string.IsNullOrEmpty(GroupER7))
                {
                    s.Add(GroupER7);
                }
            }
            // The join runs over at most one element, so the output is exactly the PATIENT text or
            // an empty string.
            return String.Join("\r", s.ToArray());
        }
    }
}
