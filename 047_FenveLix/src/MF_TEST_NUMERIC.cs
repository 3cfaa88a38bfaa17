/*
 * Models an HL7 v2 group of single MFE and OM1 segments, two nested entries that each appear in
 * the attributes for only one version, and then single OM2, OM3 and OM4 segments. During parsing,
 * CanConsume checks whether a line can open the group, and ConsumeTextSegmentsForGroup fills the
 * fields in message order from one shared stack. Plain segments go through
 * PopSegmentParseAndCheckRequired, and the nested entries go through ProcessGroup. GetER7 writes
 * the present fields back in the same order, joined by carriage returns. The static constructor
 * builds a per-type requirement map that all instances share.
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
    public class MF_TEST_NUMERIC : AbstractGroup
    {

        /// <summary>
        /// Shared by all instances and filled once in the static constructor; the base class
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private MFE _Mfe;
        private OM1 _Om1;
        private xx _Xx;
        private MF_NUMERIC_OBSERVATION _Mf_numeric_observation;
        private OM2 _Om2;
        private OM3 _Om3;
        private OM4 _Om4;

        /// <summary>
        /// MFE is required and single in every listed version; its position moves from 4 (v23,
        /// v231, v24) to 5 (v25, v251) and then 6 (v26, v27).
        /// </summary>
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE
        {
            get
            {
                return _Mfe;
            }
            set
            {
                _Mfe = value;
            }
        }

        /// <summary>
        /// OM1 is required in every listed version except v231, where it is marked optional.
        /// </summary>
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "OM1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [DataMember]
        [PropertyClassification("5 OM1", 5)]
        public OM1 OM1
        {
            get
            {
                return _Om1;
            }
            set
            {
                _Om1 = value;
            }
        }

        /// <summary>
        /// Only v23 lists this property, as optional and single.
        /// </summary>
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "xx")]
        [DataMember]
        [PropertyClassification("6 xx", 6)]
        public xx xx
        {
            get
            {
                return _Xx;
            }
            set
            {
                _Xx = value;
            }
        }

        /// <summary>
        /// Only v231 lists this property; it shares classification number 6 with xx, and each of
        /// the two occupies position 6 in its own version.
        /// </summary>
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "MF_NUMERIC_OBSERVATION")]
        [DataMember]
        [PropertyClassification("6 MF_NUMERIC_OBSERVATION", 6)]
        public MF_NUMERIC_OBSERVATION MF_NUMERIC_OBSERVATION
        {
            get
            {
                return _Mf_numeric_observation;
            }
            set
            {
                _Mf_numeric_observation = value;
            }
        }

        /// <summary>
        /// OM2 has no attribute for v23 or v231 and is optional wherever it is listed.
        /// </summary>
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM2")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM2")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM2")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM2")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM2")]
        [DataMember]
        [PropertyClassification("7 OM2", 7)]
        public OM2 OM2
        {
            get
            {
                return _Om2;
            }
            set
            {
                _Om2 = value;
            }
        }

        /// <summary>
        /// OM3 is listed from v24 onward. Here it is optional and single, unlike the required OM3
        /// of MF_TEST_CAT_DETAIL.
        /// </summary>
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "OM3")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "OM3")]
        [DataMember]
        [PropertyClassification("10 OM3", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "OM3")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "OM3")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "OM3")]
        public OM3 OM3
        {
            get
            {
                return _Om3;
            }
            set
            {
                _Om3 = value;
            }
        }

        /// <summary>
        /// OM4 is held as one segment, not an array. v24 places it at position 13, while the other
        /// listed versions place it at 9 or 10.
        /// </summary>
        [PropertyClassification("13 OM4", 13)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "OM4")]
        [DataMember]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "OM4")]
        public OM4 OM4
        {
            get
            {
                return _Om4;
            }
            set
            {
                _Om4 = value;
            }
        }


        /// <summary>
        /// The order of the calls must match segment order in the message, because all of them work
        /// on the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE"); 
            this.OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1"); 
            // Both nested entries are attempted whatever options.Version is; the version is passed
            // only through options.
            this.xx = ProcessGroup<xx>(availableData, options, "xx"); 
            this.MF_NUMERIC_OBSERVATION = ProcessGroup<MF_NUMERIC_OBSERVATION>(availableData, options, "MF_NUMERIC_OBSERVATION"); 
            this.OM2 = PopSegmentParseAndCheckRequired<OM2>(availableData, options, "OM2"); 
            this.OM3 = PopSegmentParseAndCheckRequired<OM3>(availableData, options, "OM3"); 
            this.OM4 = PopSegmentParseAndCheckRequired<OM4>(availableData, options, "OM4"); 
        }

        /// <summary>
        /// Children are checked in field order, and the first one that is required for the version
        /// or matches the line settles the result. For example, if IsRequired reports MFE as
        /// required for v25, a line starting "OM1" returns false at the first check, so under that
        /// version the group can only open on an MFE line.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool thisSegment = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("MFE", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OM1", options.Version) || thisSegment)
                return thisSegment; 
            // For nested entries the test is delegated to a new instance's own CanConsume rather
            // than a prefix match, so the answer follows that type's rules.
            thisSegment = new xx().CanConsume(availableData, options); 
            if(IsRequired("xx", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = new MF_NUMERIC_OBSERVATION().CanConsume(availableData, options); 
            if(IsRequired("MF_NUMERIC_OBSERVATION", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OM2", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OM3", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OM4", options.Version) || thisSegment)
                return thisSegment; 
            // Reached only when no child is required and none matches.
            return false; 
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Returns the class name as a literal string.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "MF_TEST_NUMERIC"; } }

        /// <summary>
        /// Runs once, before the type is first used, so the map is filled before any instance reads
        /// it.
        /// </summary>
        static MF_TEST_NUMERIC()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_NUMERIC));
        }

        /// <summary>
        /// Each present field adds its own ER7 text, in the same order in which parsing fills them,
        /// and null or empty text is skipped. A nested entry contributes its whole joined text as
        /// one item, so its segments appear inline between OM1 and OM2.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valueList = new List<string>();
            string segmentValue;
            
            if(MFE != null)
            {
                segmentValue = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(OM1 != null)
            {
                segmentValue = OM1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(xx != null)
            {
                segmentValue = xx.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(MF_NUMERIC_OBSERVATION != null)
            {
                segmentValue = MF_NUMERIC_OBSERVATION.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(OM2 != null)
            {
                segmentValue = OM2.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(OM3 != null)
            {
                segmentValue = OM3.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }
            
            if(OM4 != null)
            {
                segmentValue = OM4.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }

            // Returns "" when no field yields text; for example, MFE "A" and OM4 "B" alone give
            // "A\rB".
            return string.Join("\r", valueList.ToArray());
        }

    }
}
