/*
 * Models an HL7 v2 group of one OBR segment, any number of NTE segments and any number of nested
 * RESULTS entries. Every field carries attributes for v25 only. CanConsume decides whether a line
 * can open the group, and ConsumeTextSegmentsForGroup fills OBR, NTE and RESULTS in that order
 * from the shared stack. GetER7 flattens everything back into carriage-return separated text. The
 * requirement map is static and filled once per type.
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
    public class OBSERVATION : AbstractGroup
    {

        /// <summary>
        /// Filled by the static constructor and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private OBR _Obr;
        private NTE[] _Nte;
        private RESULTS[] _Results;

        /// <summary>
        /// Only v25 is listed, so position 36 and the required flag apply to that version alone.
        /// </summary>
        [PropertyClassification("36 OBR", 36)]
        [HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.True, "OBR")]
        [DataMember]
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
        /// Optional and repeating in v25, hence the array.
        /// </summary>
        [DataMember]
        [PropertyClassification("37 NTE", 37)]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "NTE")]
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
        /// Repeating nested entries, read through ProcessGroupArray rather than a segment parser.
        /// </summary>
        [HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "RESULTS")]
        [PropertyClassification("38 RESULTS", 38)]
        [DataMember]
        public RESULTS[] RESULTS
        {
            get
            {
                return _Results;
            }
            set
            {
                _Results = value;
            }
        }


        /// <summary>
        /// Order matters: OBR, then the notes, then the nested entries, all from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"); 
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
            this.RESULTS = ProcessGroupArray<RESULTS>(availableData, options, "RESULTS"); 
        }

        /// <summary>
        /// The first child that is required or matching decides. OBR and NTE use case-insensitive
        /// prefix tests. RESULTS asks a fresh RESULTS instance, so its answer follows that type's
        /// own rules.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool thisSegment = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OBR", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("NTE", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = new RESULTS().CanConsume(availableData, options); 
            if(IsRequired("RESULTS", options.Version) || thisSegment)
                return thisSegment; 
            return false; 
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "OBSERVATION"; } }

        /// <summary>
        /// Runs once before the type is first used and fills the shared map.
        /// </summary>
        static OBSERVATION()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION));
        }

        /// <summary>
        /// OBR comes first, then each NTE, then each RESULTS entry's joined text, and null or empty
        /// items are dropped. With OBR "A", one NTE "B" and one RESULTS giving "C\rD", the result
        /// is "A\rB\rC\rD".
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

            if(RESULTS != null && RESULTS.Length > 0)
            {
                for(int i = 0; i < RESULTS.Length; i++)
                {
                    segmentValue = RESULTS[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentValue))
                    {
                        valueList.Add(segmentValue);
                    } 
                }
                
            }

            // Returns "" when nothing is set, because joining an empty list yields an empty
            // string.
            return string.Join("\r", valueList.ToArray());
        }

    }
}
