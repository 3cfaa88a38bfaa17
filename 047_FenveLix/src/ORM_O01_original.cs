/*
 * Three HL7 ORDER groups, each used in a different message structure, read their segments from a
 * shared stack of ER7 text lines and write them back as carriage-return-joined text. A parent asks
 * CanConsume whether a line can open the group. ConsumeTextSegmentsForGroup then fills the
 * properties in a fixed order, and nested groups hand off to their own classes. Each class keeps a
 * static map for its own type, built once by its static constructor and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 emits the members in declaration order and skips empty ones.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// ORDER group holding one ORC segment followed by any number of ORDER_DETAIL_PTR_PCF groups,
    /// with HL7Field attributes for versions 2.3 through 2.7.
    /// </summary>
    [DataContract]
    public class ORDER_PTR_PCF : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this class, so changing it while handling one message would
        /// affect all of them; it is filled once in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required and non-repeating in all seven listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("106 ORC", 106)]
        [HL7Field(HL7Version.v23,106, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231,109, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24,109, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25,47, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251,47, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26,48, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27,48, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
    
        /// <summary>
        /// Array of nested groups; a null or empty array makes GetER7 emit nothing for this member.
        /// </summary>
        [DataMember]
        [PropertyClassification("107 ORDER_DETAIL", 107)]
        [HL7Field(HL7Version.v23,107, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        [HL7Field(HL7Version.v231,110, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        [HL7Field(HL7Version.v24,110, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        [HL7Field(HL7Version.v25,48, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        [HL7Field(HL7Version.v251,48, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        [HL7Field(HL7Version.v26,49, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        [HL7Field(HL7Version.v27,49, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PTR_PCF")]
        public ORDER_DETAIL_PTR_PCF[] ORDER_DETAIL { get; set; }
    
        /// <summary>
        /// Both calls read the same stack, so ORC is taken before any ORDER_DETAIL group is offered
        /// lines, which matches the order GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_PTR_PCF>(availableData, options, "ORDER_DETAIL");
        }
        /// <summary>
        /// Decides from a single line whether this group can start there. Members are tried in
        /// declaration order, and the first one that is either required for options.Version or
        /// matches the line ends the search with its own match result. Example: with ORC required,
        /// "ORC|1" returns true and "RXO|x" returns false without ORDER_DETAIL ever being asked, so
        /// a required leading member is the only way in.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            // Prefix test only, ignoring case, so "orc|1" matches as well.
            bool isORC = availableData.StartsWith("ORC",System.StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("ORC", options.Version) || isORC)
            {
                return isORC ;
            }
        	// A throwaway instance is created only to reuse the nested group's own CanConsume
        	// rules; it is never stored.
        	ORDER_DETAIL_PTR_PCF orderdetail = new ORDER_DETAIL_PTR_PCF();
        	bool isORDER_DETAIL = orderdetail.CanConsume(availableData, options);
            if(this.IsRequired("ORDER_DETAIL", options.Version) || isORDER_DETAIL)
            {
                return isORDER_DETAIL ;
            }
            // Reached only when no member is required and none matched.
            return false;
    
        }
        /// <summary>
        /// Returns this type's own static map, so code reading the property through the base type
        /// gets these flags and not another group's.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// All three classes here report the same entity name, even though they are distinct types.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER";
        /// <summary>
        /// Runs once per type before first use, so the map is ready before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_PTR_PCF()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PTR_PCF));
        }
        /// <summary>
        /// Rebuilds ER7 text in declaration order rather than parse order. Null members and members
        /// that render to null or empty are dropped, and the rest are joined with a carriage
        /// return, with none at the end. Example: ORC renders "ORC|1" and two details render
        /// "RXO|a" and "", giving "ORC|1\rRXO|a". If nothing renders, the result is an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
            if((this.ORC) != null)
            {
                string segmentValue = ORC.GetER7(options);
                if(!string.IsNullOrEmpty(segmentValue)) {
                    segments.Add(segmentValue);
                }
            }
            
            if((this.ORDER_DETAIL != null) && (this.ORDER_DETAIL.Length != 0))
            {
            
                for(int x = 0; x < ORDER_DETAIL.Length; x++)
                {
                    // Each detail group returns its own joined block, so carriage returns inside
                    // it pass through unchanged.
                    string segmentValue = ORDER_DETAIL[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            return string.Join("\r", segments.ToArray());
        }
    }

    /// <summary>
    /// ORDER group with one ORC, optional ENCODING groups and one or more RXA segments, with
    /// attributes for versions 2.3 through 2.6.
    /// </summary>
    [DataContract]
    public class ORDER_RAR_RAR : AbstractGroup
    {
        /// <summary>
        /// A separate static field per class, so this map never mixes with the other groups' maps.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification("20 ORC", 20)]
        [HL7Field(HL7Version.v23,20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231,20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24,20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25,13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251,13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26,14, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
    
        [DataMember]
        [PropertyClassification("21 ENCODING", 21)]
        [HL7Field(HL7Version.v23,21, HL7Repeat.True, HL7Required.False, "ENCODING_RAR_RAR")]
        [HL7Field(HL7Version.v231,21, HL7Repeat.True, HL7Required.False, "ENCODING_RAR_RAR")]
        [HL7Field(HL7Version.v24,21, HL7Repeat.False, HL7Required.False, "ENCODING_RAR_RAR")]
        [HL7Field(HL7Version.v25,14, HL7Repeat.True, HL7Required.False, "ENCODING_RAR_RAR")]
        [HL7Field(HL7Version.v251,14, HL7Repeat.True, HL7Required.False, "ENCODING_RAR_RAR")]
        [HL7Field(HL7Version.v26,15, HL7Repeat.True, HL7Required.False, "ENCODING_RAR_RAR")]
        public ENCODING_RAR_RAR[] ENCODING { get; set; }
    
        /// <summary>
        /// Required and repeating in every listed version, hence the array type and the array form
        /// of the parse call.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 RXA", 33)]
        [HL7Field(HL7Version.v23,33, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v231,33, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v24,33, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v25,19, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v251,19, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v26,20, HL7Repeat.True, HL7Required.True, "RXA")]
        public RXA[] RXA { get; set; }
    
        /// <summary>
        /// Fills ORC, then the ENCODING groups, then RXA from the same stack. Because RXA comes
        /// last, RXA lines are only reached after the encoding groups have been offered theirs.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.ENCODING = this.ProcessGroupArray<ENCODING_RAR_RAR>(availableData, options, "ENCODING");
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
        }
        /// <summary>
        /// Applies the same first-decisive-member rule as the other groups, over ORC, ENCODING and
        /// RXA. Example: if ORC is not required for the version but ENCODING is, an "RXA|..." line
        /// still fails to open the group. The ENCODING check returns its false result before RXA is
        /// ever tested.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            bool isORC = availableData.StartsWith("ORC",System.StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("ORC", options.Version) || isORC)
            {
                return isORC ;
            }
        	// Used only for its CanConsume answer and then discarded.
        	ENCODING_RAR_RAR encoding = new ENCODING_RAR_RAR();
        	bool isENCODING = encoding.CanConsume(availableData, options);
            if(this.IsRequired("ENCODING", options.Version) || isENCODING)
            {
                return isENCODING ;
            }
            // Reached only when neither ORC nor ENCODING was required or matching.
            bool isRXA = availableData.StartsWith("RXA",System.StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("RXA", options.Version) || isRXA)
            {
                return isRXA ;
            }
            return false;
    
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "ORDER";
        static ORDER_RAR_RAR()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RAR_RAR));
        }
        /// <summary>
        /// Writes ORC, then each ENCODING block, then each RXA, skipping null or empty parts and
        /// joining the rest with carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
            if((this.ORC) != null)
            {
                string segmentValue = ORC.GetER7(options);
                if(!string.IsNullOrEmpty(segmentValue)) {
                    segments.Add(segmentValue);
                }
            }
            
            if((this.ENCODING != null) && (this.ENCODING.Length != 0))
            {
            
                for(int x = 0; x < ENCODING.Length; x++)
                {
                    string segmentValue = ENCODING[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            if((this.RXA != null) && (this.RXA.Length != 0))
            {
            
                for(int x = 0; x < RXA.Length; x++)
                {
                    string segmentValue = RXA[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            return string.Join("\r", segments.ToArray());
        }
    }

    /// <summary>
    /// ORDER group for versions 2.3 and 2.3.1 only. It holds an ORC, optional ORDER_DETAIL and
    /// ENCODING groups, required repeating RXA and RXR segments, and an optional single OBSERVATION
    /// group.
    /// </summary>
    [DataContract]
    public class ORDER_RAS_O01 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification("30 ORC", 30)]
        [HL7Field(HL7Version.v23,30, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231,30, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
    
        [DataMember]
        [PropertyClassification("31 ORDER_DETAIL", 31)]
        [HL7Field(HL7Version.v23,31, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O01")]
        [HL7Field(HL7Version.v231,31, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O01")]
        public ORDER_DETAIL_RAS_O01[] ORDER_DETAIL { get; set; }
    
        [DataMember]
        [PropertyClassification("52 ENCODING", 52)]
        [HL7Field(HL7Version.v23,52, HL7Repeat.True, HL7Required.False, "ENCODING_RAS_O01")]
        [HL7Field(HL7Version.v231,52, HL7Repeat.False, HL7Required.False, "ENCODING_RAS_O01")]
        public ENCODING_RAS_O01[] ENCODING { get; set; }
    
        [DataMember]
        [PropertyClassification("64 RXA", 64)]
        [HL7Field(HL7Version.v23,64, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v231,64, HL7Repeat.True, HL7Required.True, "RXA")]
        public RXA[] RXA { get; set; }
    
        /// <summary>
        /// Required and repeating in both versions, so it is parsed in array form right after RXA.
        /// </summary>
        [DataMember]
        [PropertyClassification("38 RXR", 38)]
        [HL7Field(HL7Version.v23,38, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231,38, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }
    
        [DataMember]
        [PropertyClassification("67 OBSERVATION", 67)]
        [HL7Field(HL7Version.v23,67, HL7Repeat.False, HL7Required.False, "OBSERVATION_RAS_O01")]
        [HL7Field(HL7Version.v231,67, HL7Repeat.False, HL7Required.False, "OBSERVATION_RAS_O01")]
        public OBSERVATION_RAS_O01 OBSERVATION { get; set; }
    
        /// <summary>
        /// Six calls run in a fixed order over one stack. The optional ORDER_DETAIL and ENCODING
        /// groups sit between ORC and the required RXA, and OBSERVATION is taken last as a single
        /// group rather than an array.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RAS_O01>(availableData, options, "ORDER_DETAIL");
            this.ENCODING = this.ProcessGroupArray<ENCODING_RAS_O01>(availableData, options, "ENCODING");
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.OBSERVATION = this.ProcessGroup<OBSERVATION_RAS_O01>(availableData, options, "OBSERVATION");
        }
        /// <summary>
        /// Walks ORC, ORDER_DETAIL, ENCODING, RXA, RXR and OBSERVATION in turn, and whichever is
        /// first to be required or to match decides the answer. Up to three fresh group instances
        /// may be created per call just to ask them.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            bool isORC = availableData.StartsWith("ORC",System.StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("ORC", options.Version) || isORC)
            {
                return isORC ;
            }
        	ORDER_DETAIL_RAS_O01 orderdetail = new ORDER_DETAIL_RAS_O01();
        	bool isORDER_DETAIL = orderdetail.CanConsume(availableData, options);
            if(this.IsRequired("ORDER_DETAIL", options.Version) || isORDER_DETAIL)
            {
                return isORDER_DETAIL ;
            }
        	ENCODING_RAS_O01 encoding = new ENCODING_RAS_O01();
        	bool isENCODING = encoding.CanConsume(availableData, options);
            if(this.IsRequired("ENCODING", options.Version) || isENCODING)
            {
                return isENCODING ;
            }
            bool isRXA = availableData.StartsWith("RXA",System.StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("RXA", options.Version) || isRXA)
            {
                return isRXA ;
            }
            // Reached only when every earlier member was optional for this version and none
            // matched. An example is a line "RXR|..." when ORC, both groups and RXA are all
            // optional.
            bool isRXR = availableData.StartsWith("RXR",System.StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("RXR", options.Version) || isRXR)
            {
                return isRXR ;
            }
        	// OBSERVATION is the last chance; if it is optional and does not match, the method
        	// falls through to false.
        	OBSERVATION_RAS_O01 observation = new OBSERVATION_RAS_O01();
        	bool isOBSERVATION = observation.CanConsume(availableData, options);
            if(this.IsRequired("OBSERVATION", options.Version) || isOBSERVATION)
            {
                return isOBSERVATION ;
            }
            return false;
    
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "ORDER";
        static ORDER_RAS_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RAS_O01));
        }
        /// <summary>
        /// Output order is ORC, ORDER_DETAIL blocks, ENCODING blocks, RXA, RXR, then OBSERVATION,
        /// with null or empty pieces left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
            if((this.ORC) != null)
            {
                string segmentValue = ORC.GetER7(options);
                if(!string.IsNullOrEmpty(segmentValue)) {
                    segments.Add(segmentValue);
                }
            }
            
            if((this.ORDER_DETAIL != null) && (this.ORDER_DETAIL.Length != 0))
            {
            
                for(int x = 0; x < ORDER_DETAIL.Length; x++)
                {
                    string segmentValue = ORDER_DETAIL[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            if((this.ENCODING != null) && (this.ENCODING.Length != 0))
            {
            
                for(int x = 0; x < ENCODING.Length; x++)
                {
                    string segmentValue = ENCODING[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            if((this.RXA != null) && (this.RXA.Length != 0))
            {
            
                for(int x = 0; x < RXA.Length; x++)
                {
                    string segmentValue = RXA[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            if((this.RXR != null) && (this.RXR.Length != 0))
            {
            
                for(int x = 0; x < RXR.Length; x++)
                {
                    string segmentValue = RXR[x].GetER7(options);
                    if(!string.IsNullOrEmpty(segmentValue))
                    {
                        segments.Add(segmentValue);
                    }
                }
            }
            
            // OBSERVATION is a single group, so it is checked for null rather than for length.
            if((this.OBSERVATION) != null)
            {
                string segmentValue = OBSERVATION.GetER7(options);
                if(!string.IsNullOrEmpty(segmentValue)) {
                    segments.Add(segmentValue);
                }
            }
            
            // Carriage returns go only between pieces, so a caller appending this block to others
            // must supply its own separator.
            return string.Join("\r", segments.ToArray());
        }
    }

}
