/*
 * Represents one SRR^S02 message, defined for version 2.3 only. ConsumeTextSegments fills the
 * properties from a stack of segment lines when options.Version is v23, and GetER7 writes them
 * back as carriage-return-separated text. ERR is a single segment here rather than an array, so it
 * is read with the non-array pop helper and written without a loop. A static segment-to-required
 * map, built once for this type, is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;


namespace FenveLix
{
    /// <summary>
    /// HL7 v2.3 : SRR_S02
    /// </summary>
	[DataContract]
    public  class SRR_S02 : AbstractMessage
    {

    /// <summary>
    /// Filled once by the static constructor and shared by every SRR_S02 instance.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// Sets code SRR and trigger S02 on the header, but only if an MSH already exists when the
    /// constructor body runs.
    /// </summary>
    public SRR_S02()
        {

            // Setup message type
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "SRR",
                    TriggerEvent = "S02",
                };
            }
        }
    
        /// <summary>
        /// MSA Description :  (segment)
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        
        public MSA MSA { get; set; }
        /// <summary>
        /// ERR Description :  (segment)
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        
        public ERR ERR { get; set; }
        /// <summary>
        /// SCHEDULE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("SCHEDULE", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S02")]
        
        public SCHEDULE_SRR_S02[] SCHEDULE { get; set; }
        /// <summary>
        /// RESOURCES Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S02")]
        
        public RESOURCES_SRR_S02[] RESOURCES { get; set; }
        /// <summary>
        /// GENERAL_RESOURCE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S02")]
        
        public GENERAL_RESOURCE_SRR_S02[] GENERAL_RESOURCE { get; set; }
        /// <summary>
        /// LOCATION_RESOURCE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S02")]
        
        public LOCATION_RESOURCE_SRR_S02[] LOCATION_RESOURCE { get; set; }
        /// <summary>
        /// PERSONNEL_RESOURCE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S02")]
        
        public PERSONNEL_RESOURCE_SRR_S02[] PERSONNEL_RESOURCE { get; set; }
        /// <summary>
        /// Segments are taken from the top of the stack in the order MSA, ERR, SCHEDULE and then
        /// the resource groups, so each step sees only what the earlier steps left.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // This is the only version handled. For any other version nothing is read here, and
            // every line goes to the Z-segment step below.
            if (HL7Version.v23 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                // ERR is a single property in this message, so only the non-array helper is used
                // and at most one ERR segment is stored.
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S02>(availableData, options, "SCHEDULE");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRR_S02>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SRR_S02>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRR_S02>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S02>(availableData, options, "PERSONNEL_RESOURCE");
            }

            // Lines left after the v23 sequence, or all lines for another version, are handed to
            // the Z-segment reader; the null check guards only this call.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// Returns the shared static map, not a per-instance copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns 14 segment names for v23, in a new array on each call.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            
            if (HL7Version.v23 == version)
            {
                return new string[] { 
"MSH",
"MSA",
"ERR",
"SCH",
"NTE",
"PID",
"PV1",
"PV2",
"DG1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            // Every other version gets an empty array rather than null.
            return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SRR_S02"; }
        }

        /// <summary>
        /// Runs once before the first use of SRR_S02; it creates the map and passes it with
        /// typeof(SRR_S02) to SetupStaticPropertyMap.
        /// </summary>
        static SRR_S02()
        {

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S02));
        }
        
        /// <summary>
        /// Writes MSH, MSA, ERR, the group arrays in declaration order and then Z segments,
        /// skipping null parts and joining with a single carriage return. If nothing is set, the
        /// result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();

            if (this.MSH != null)
            {
                list.Add(this.MSH.GetER7(options));
            }
            
            
            if (this.MSA != null)
            {
                list.Add(this.MSA.GetER7(options));                
            
            }
                        
            // A single ERR adds exactly one entry when present.
            if (this.ERR != null )
            {
                list.Add(this.ERR.GetER7(options));                
            
            }
                        
            // Array elements are dereferenced without a check, so a null entry inside any group
            // array would throw NullReferenceException.
            if ( this.SCHEDULE != null )
            {
		        if (this.SCHEDULE.Length != 0) 
			    {
	                for (int _i = 0; _i < this.SCHEDULE.Length; _i++)
	                {
	                	list.Add(this.SCHEDULE[_i].GetER7(options));
	                }
			    }

            }

            if ( this.RESOURCES != null )
            {
		        if (this.RESOURCES.Length != 0) 
			    {
	                for (int _i = 0; _i < this.RESOURCES.Length; _i++)
	                {
	                	list.Add(this.RESOURCES[_i].GetER7(options));
	                }
			    }

            }

            if ( this.GENERAL_RESOURCE != null )
            {
		        if (this.GENERAL_RESOURCE.Length != 0) 
			    {
	                for (int _i = 0; _i < this.GENERAL_RESOURCE.Length; _i++)
	                {
	                	list.Add(this.GENERAL_RESOURCE[_i].GetER7(options));
	                }
			    }

            }

            if ( this.LOCATION_RESOURCE != null )
            {
		        if (this.LOCATION_RESOURCE.Length != 0) 
			    {
	                for (int _i = 0; _i < this.LOCATION_RESOURCE.Length; _i++)
	                {
	                	list.Add(this.LOCATION_RESOURCE[_i].GetER7(options));
	                }
			    }

            }

            if ( this.PERSONNEL_RESOURCE != null )
            {
		        if (this.PERSONNEL_RESOURCE.Length != 0) 
			    {
	                for (int _i = 0; _i < this.PERSONNEL_RESOURCE.Length; _i++)
	                {
	                	list.Add(this.PERSONNEL_RESOURCE[_i].GetER7(options));
	                }
			    }

            }
                        
            // Z segments come last, mirroring ConsumeTextSegments, which reads them after the
            // standard segments.
            list.AddRange(this.GetZSegmentsER7(options));
            return string.Join("\r", list.ToArray());
        }

    }
}
