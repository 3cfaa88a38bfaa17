/*
 * Represents one SRR^S01 message in both directions. ConsumeTextSegments fills its segment and
 * group properties from a stack of segment lines, and GetER7 writes them back out as
 * carriage-return-separated text. Which properties are read depends on options.Version: 2.3
 * through 2.4 read MSA, ERR, SCHEDULE and the four resource groups, while 2.5 through 2.8.1 stop
 * after SCHEDULE. A static segment-to-required map is built once for the type and handed to the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion supplies the segment
 * names for each version, and lines left after parsing go to the Z-segment reader.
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
    /// HL7 v2.3 , v2.3.1 , v2.4 and above : SRR_S01
    /// </summary>
	[DataContract]
    public  class SRR_S01 : AbstractMessage
    {

    /// <summary>
    /// Shared by every SRR_S01 instance and filled by the static constructor before any instance
    /// exists; it is read back only through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// Sets the message code and trigger event on the header, but only if an MSH already exists
    /// when this runs. A message whose MSH is assigned later carries no SRR/S01 type unless it is
    /// set afterwards.
    /// </summary>
    public SRR_S01()
        {

            // Setup message type
            if (this.MSH != null)
            {
                // A new MSG object replaces any MessageType already on the header, so no earlier
                // field values on it are kept.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "SRR",
                    TriggerEvent = "S01",
                };
            }
        }
    
        /// <summary>
        /// MSA Description :  (segment)
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        
        public MSA MSA { get; set; }
        /// <summary>
        /// ERR Description :  (segment)
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        
        public ERR[] ERR { get; set; }
        /// <summary>
        /// SCHEDULE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("SCHEDULE", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S01")]
        
        public SCHEDULE_SRR_S01[] SCHEDULE { get; set; }
        /// <summary>
        /// RESOURCES Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S01")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
        
        public RESOURCES_SRR_S01[] RESOURCES { get; set; }
        /// <summary>
        /// GENERAL_RESOURCE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRR_S01")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01")]
        
        public GENERAL_RESOURCE_SRR_S01[] GENERAL_RESOURCE { get; set; }
        /// <summary>
        /// LOCATION_RESOURCE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SRR_S01")]
        
        public LOCATION_RESOURCE_SRR_S01[] LOCATION_RESOURCE { get; set; }
        /// <summary>
        /// PERSONNEL_RESOURCE Description :  (group)
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01")]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01")]
        
        public PERSONNEL_RESOURCE_SRR_S01[] PERSONNEL_RESOURCE { get; set; }
        /// <summary>
        /// Reads this message from the top of the segment stack. The call order below is the order
        /// segments must appear in, because each helper takes from the same stack and later groups
        /// see only what earlier ones left. At most one version block runs, since each tests
        /// options.Version against a different value. An unlisted version reads nothing and leaves
        /// every line for the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // Versions 2.3, 2.3.1 and 2.4 share one sequence: MSA, then ERR, then SCHEDULE and the
            // four resource groups.
            if (HL7Version.v23 == options.Version)
            {
                // MSA is taken before anything else, so ERR and the groups start from the line
                // after it.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                // ERR is an array property here, so the array form of the helper fills it in every
                // version.
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                // The group names passed here match the PropertyClassification names on the
                // properties, for example "SCHEDULE" for the SCHEDULE_SRR_S01 array.
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRR_S01>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SRR_S01>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRR_S01>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S01>(availableData, options, "PERSONNEL_RESOURCE");
            }

            if (HL7Version.v231 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRR_S01>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SRR_S01>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRR_S01>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S01>(availableData, options, "PERSONNEL_RESOURCE");
            }

            if (HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SRR_S01>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SRR_S01>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRR_S01>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S01>(availableData, options, "PERSONNEL_RESOURCE");
            }

            // From 2.5 on, only MSA, ERR and SCHEDULE are read. RESOURCES, GENERAL_RESOURCE,
            // LOCATION_RESOURCE and PERSONNEL_RESOURCE keep whatever they held before, which is
            // null on a new instance. This matches the attributes, which declare those groups only
            // for 2.3 to 2.4.
            if (HL7Version.v25 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
            }

            if (HL7Version.v26 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
            }

            if (HL7Version.v27 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
            }

            if (HL7Version.v28 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SCHEDULE = this.ProcessGroupArray<SCHEDULE_SRR_S01>(availableData, options, "SCHEDULE");
            }

            // Any lines still on the stack after the version's sequence go to the Z-segment
            // reader; for an unlisted version that is every line. The null check guards only this
            // call.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance goes back to the caller with whatever lines remain on it.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the per-type static map rather than a fresh one, so every instance
        /// sees the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists the segment names for a version, building a new array on each call so a caller can
        /// change the result without affecting later calls. The lists differ only by TQ1: 2.3 to
        /// 2.4 return 14 names, and 2.5 onward return 15, with TQ1 between DG1 and RGS.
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
            
            if (HL7Version.v231 == version)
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
            
            if (HL7Version.v24 == version)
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
            
            if (HL7Version.v25 == version)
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
"TQ1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            
            if (HL7Version.v251 == version)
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
"TQ1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            
            if (HL7Version.v26 == version)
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
"TQ1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            
            if (HL7Version.v27 == version)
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
"TQ1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            
            if (HL7Version.v28 == version)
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
"TQ1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            
            if (HL7Version.v281 == version)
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
"TQ1",
"RGS",
"AIS",
"AIG",
"AIL",
"AIP",
};
            }
            // Any version not tested above gets an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[] { };
        }

        /// <summary>
        /// Overrides the base property with this class's fixed name, which is the message code and
        /// trigger event set in the constructor joined by an underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SRR_S01"; }
        }

        /// <summary>
        /// Runs once, before the first use of SRR_S01, so the map exists before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SRR_S01()
        {

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The dictionary is created empty and then passed to SetupStaticPropertyMap with
            // typeof(SRR_S01). Once the type is initialized, the field is never null.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S01));
        }
        
        /// <summary>
        /// Serializes the message in a fixed order: MSH, MSA, the ERR entries, each group array in
        /// declaration order, and Z segments last; null properties are skipped. For example, a
        /// message holding only MSH, MSA and two ERR entries yields the MSH text, CR, the MSA text,
        /// CR, the first ERR, CR, the second ERR, followed by any Z segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment or group item; they are joined only at the end.
            List<string> list = new List<string>();

            // When MSH is null it is skipped, and the output starts with the first non-null part.
            if (this.MSH != null)
            {
                list.Add(this.MSH.GetER7(options));
            }
            
            
            if (this.MSA != null)
            {
                list.Add(this.MSA.GetER7(options));                
            
            }
                        
            // A null ERR array and an empty one both add nothing. Each element is dereferenced
            // directly, so a null entry inside the array would throw NullReferenceException.
            if (this.ERR != null )
            {
		        if (this.ERR.Length != 0) 
			    {
	                for (int _i = 0; _i < this.ERR.Length; _i++)
	                {
	                	list.Add(this.ERR[_i].GetER7(options));
	                }
			    }

            }
                        
            // Groups are written in the same order ConsumeTextSegments reads them.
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

            // The resource groups are written whenever they are non-null, whatever the version in
            // options. An instance filled under 2.3 to 2.4 and written with a 2.5 option still
            // emits them.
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
                        
            // Z segments are appended after all standard parts, just as ConsumeTextSegments reads
            // them last.
            list.AddRange(this.GetZSegmentsER7(options));
            // Parts are separated by a single carriage return, with none after the last part. With
            // no parts at all, the result is an empty string.
            return string.Join("\r", list.ToArray());
        }

    }
}
