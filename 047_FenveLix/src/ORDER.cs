/*
 * Models an HL7 v2 group of one required OBR segment followed by any number of optional NTE
 * segments. CanConsume tells a parser whether a line can open the group.
 * ConsumeTextSegmentsForGroup then reads OBR and then the NTE array from the shared stack. GetER7
 * writes them back joined by carriage returns. The requirement map is static and built once for
 * the type.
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
    public class ORDER : AbstractGroup
    {

        /// <summary>
        /// One map per type, filled in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private OBR _Obr;
        private NTE[] _Nte;

        /// <summary>
        /// OBR is required in every listed version; v24 places it at 34, while v25 to v27 place it
        /// at 18 or 19. v23 and v231 are not listed.
        /// </summary>
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [DataMember]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [PropertyClassification("34 OBR", 34)]
        public OBR OBR
        {
            get
            {
                return _Obr;
            }
            set
            {
                _Obr = value;
            }
        }

        /// <summary>
        /// NTE is optional and repeating in each listed version, so it is held as an array.
        /// </summary>
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        [PropertyClassification("37 NTE", 37)]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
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
        /// OBR must be read before NTE because both calls consume the same stack in message order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"); 
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
        }

        /// <summary>
        /// The first child that is required or matching decides. If OBR is reported as required, a
        /// line starting "NTE" returns false at once; if OBR is optional, the same line returns
        /// true at the NTE test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool thisSegment = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OBR", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("NTE", options.Version) || thisSegment)
                return thisSegment; 
            return false; 
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// Runs once before first use, so the map is ready before any instance reads it.
        /// </summary>
        static ORDER()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER));
        }

        /// <summary>
        /// OBR is written first, then each NTE, with null or empty results skipped. With OBR "A"
        /// and NTE entries "B" and "", the result is "A\rB"; with nothing set, it is an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valueList = new List<string>();
            string segmentValue;
            
            if(OBR != null)
            {
                segmentValue = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }

            if(NTE != null && NTE.Length > 0)
            {
                for(int i = 0; i < NTE.Length; i++)
                {
                    segmentValue = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentValue))
                    {
                        valueList.Add(segmentValue);
                    } 
                }
                
            }

            return string.Join("\r", valueList.ToArray());
        }

    }
}
