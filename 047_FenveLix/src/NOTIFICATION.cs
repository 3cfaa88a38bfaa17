/*
 * Models an HL7 v2 group of a required NDS segment followed by optional single NTE and ROL
 * segments, with attributes for v24 through v27. CanConsume tells a parser whether a line can open
 * the group. ConsumeTextSegmentsForGroup then reads NDS, NTE and ROL from the shared stack in that
 * order. GetER7 writes the present, non-empty segments back, joined by carriage returns. The
 * requirement map is static and filled once for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class NOTIFICATION : AbstractGroup
    {

        /// <summary>
        /// One map for the whole type, filled in the static constructor and exposed to the base
        /// class by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private NDS _Nds;
        private NTE _Nte;
        private ROL _Rol;

        /// <summary>
        /// NDS is required and single in each listed version; v23 and v231 have no attribute here.
        /// </summary>
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NDS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NDS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NDS")]
        [DataMember]
        [PropertyClassification("4 NDS", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NDS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NDS")]
        public NDS NDS
        {
            get
            {
                return _Nds;
            }
            set
            {
                _Nds = value;
            }
        }

        /// <summary>
        /// NTE is a single segment here, not an array as in ORDER and OBSERVATION, so this group
        /// holds at most one note.
        /// </summary>
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NTE")]
        [DataMember]
        [PropertyClassification("6 NTE", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NTE")]
        public NTE NTE
        {
            get
            {
                return _Nte;
            }
            set
            {
                _Nte = value;
            }
        }

        /// <summary>
        /// ROL is optional; v24 puts it at position 10, while later versions put it at 8 or 9.
        /// </summary>
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ROL")]
        [DataMember]
        [PropertyClassification("10 ROL", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ROL")]
        public ROL ROL
        {
            get
            {
                return _Rol;
            }
            set
            {
                _Rol = value;
            }
        }


        /// <summary>
        /// The reads follow message order on one shared stack, so reordering them would hand
        /// segments to the wrong fields.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.NDS = PopSegmentParseAndCheckRequired<NDS>(availableData, options, "NDS"); 
            this.NTE = PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE"); 
            this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL"); 
        }

        /// <summary>
        /// The first child that is required or matching decides the answer. If NDS is reported as
        /// required, an NTE or ROL line returns false at the first check. The tests are
        /// case-insensitive prefix matches on a non-null line.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool thisSegment = availableData.StartsWith("NDS", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("NDS", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("NTE", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("ROL", options.Version) || thisSegment)
                return thisSegment; 
            return false; 
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "NOTIFICATION"; } }

        /// <summary>
        /// Runs once before first use of the type and fills the map that every instance shares.
        /// </summary>
        static NOTIFICATION()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(NOTIFICATION));
        }

        /// <summary>
        /// Present segments are emitted as NDS, NTE, ROL, and null or empty text is skipped. With
        /// NDS "A", no NTE and ROL "C", the result is "A\rC". With none set, it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valueList = new List<string>();
            string segmentValue;
            
            if(NDS != null)
            {
                segmentValue = NDS.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(NTE != null)
            {
                segmentValue = NTE.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(ROL != null)
            {
                segmentValue = ROL.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }

            return string.Join("\r", valueList.ToArray());
        }

    }
}
