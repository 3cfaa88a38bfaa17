/*
 * Models an HL7 v2.3 SRR^S11 message. ConsumeTextSegments fills the MSA and ERR segments and five
 * repeating groups from a stack of segment strings. GetER7 writes them back after MSH in that same
 * order, joined by carriage returns. Only v2.3 is mapped: for any other version the parse assigns
 * nothing and GetSegmentListForVersion returns an empty array. A map of segment names to required
 * flags is built once for the type and shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 * Segments left over after the known ones go to the base class as Z-segments on parse and are
 * appended last on output.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Linq;

namespace FenveLix
{
    /// <summary>
    /// Segment Information Response
    /// Generated from HL7 v2.x definitions
    /// </summary>
    [DataContract]
    public class SRR_S11 : AbstractMessage
    {
        /// <summary>
        /// Definition of required status for message segments across HL7 versions
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SRR_S11()
        {
            // Set message type if MSH exists
            if (this.MSH != null)
            {
                // MessageType is set to SRR^S11 only when MSH already exists at this point; if it
                // is null, nothing is assigned and the message type stays unset.
                this.MSH.MessageType = new MSG { MessageCode = "SRR", TriggerEvent = "S11" };
            }
        }

        #endregion

        #region Segment Properties
        /// <summary>Message Acknowledgment</summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// <summary>Error</summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }


        #endregion

        #region Group Properties
		
		/// <summary>SCHEDULE</summary>
        [DataMember]
        [PropertyClassification("SCHEDULE", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S11")]
        public SCHEDULE_SRR_S11[] SCHEDULE { get; set; }

		/// <summary>RESOURCES</summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S11")]
        public RESOURCES_SRR_S11[] RESOURCES { get; set; }

		/// <summary>GENERAL_RESOURCE</summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S11")]
        public GENERAL_RESOURCE_SRR_S11[] GENERAL_RESOURCE { get; set; }

		/// <summary>LOCATION_RESOURCE</summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S11")]
        public LOCATION_RESOURCE_SRR_S11[] LOCATION_RESOURCE { get; set; }

		/// <summary>PERSONNEL_RESOURCE</summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S11")]
        public PERSONNEL_RESOURCE_SRR_S11[] PERSONNEL_RESOURCE { get; set; }

        #endregion
        #region Parsing Methods

        /// <summary>
        /// Parses message text segments into properties
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Any version other than v2.3 skips every assignment below, so all segment and group
            // properties keep their current values and the whole stack goes straight to the
            // Z-segment step.
            if (HL7Version.v23 == options.Version) 
            { 
                // Each helper takes from the top of the stack, so the call order must match the
                // order of segments in the text. MSA must be read before ERR, and both before the
                // groups. Reordering these calls changes which segment each helper sees.
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                // Groups are read in the same sequence GetER7 writes them, SCHEDULE through
                // PERSONNEL_RESOURCE, so parsing and output agree on group order.
                SCHEDULE = ProcessGroupArray<SCHEDULE_SRR_S11>(availableData, options, "SCHEDULE");
                RESOURCES = ProcessGroupArray<RESOURCES_SRR_S11>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S11>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S11>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S11>(availableData, options, "PERSONNEL_RESOURCE");
            }
            // Parse Z-segments if any remain in the data
            if (availableData != null && availableData.Count > 0)
            {
                // Whatever the known-segment readers left on the stack is handed on here. The null
                // and empty check guards only this step, not the reads above it.
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance that came in is returned, holding whatever remains after the
            // Z-segment step.
            return availableData;
        }
        

        #endregion

        #region Static Constructor
        
        /// <summary>
        /// Static constructor for SEGMENT_VERSION_REQUIRED_MAP
        /// </summary>
        static SRR_S11()
        {
            // A static constructor runs once per type, before the first instance or static member
            // is used. The map is therefore built a single time and shared by every SRR_S11
            // object.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S11));
        }
        
        #endregion

        #region Required Property
        
        /// <summary>
        /// Gets the map of segment names to required status
        /// </summary>
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion

        #region Segment Structure

        /// <summary>
        /// Gets the segment list for a specific HL7 version
        /// </summary>
        /// <param name="version">HL7 version</param>
        /// <returns>Array of segment names for the specified version</returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v2.3 is the only version with a layout. The flat list names every segment that can
            // appear, including group members such as SCH, PID, AIS and AIP, not just the
            // top-level properties.
            if (HL7Version.v23 == version) 
                { 
                    return new string[] 
                    { 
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
                    "AIP"
                    }; 
                }
                // Unmapped versions get a new empty array rather than null, so callers can iterate
                // the result without a null check.
                return new string[0];
        }

        #endregion

        #region Type Name
        
        /// <summary>
        /// Gets the HL7 entity type name
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SRR_S11";
        
        #endregion



        #region ER7 Methods

        /// <summary>
        /// Gets the ER7 representation of the message
        /// </summary>
        /// <param name="options">HL7 parser options</param>
        /// <returns>ER7-formatted string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each segment is collected as its own string and the list is joined once at the end,
            // so no writer has to handle separators.
            var segments = new List<string>();

            // Add MSH (from AbstractMessage)
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            // Add segment properties
			
			if (this.MSA != null) 
			{

				// MSA and ERR are written only when set. A message built by hand without them gets
				// no placeholder line, even though the attribute marks MSA as required.
				segments.Add(this.MSA.GetER7(options));
            }
			
			if (this.ERR != null) 
			{

				segments.Add(this.ERR.GetER7(options));
            }


            // Add group properties
	        if (SCHEDULE != null && SCHEDULE.Length > 0) 
	        {
		        for (int i = 0; i < SCHEDULE.Length; i++) 
		        {
			        // GetER7 is called on every slot without a null check, so each slot must hold
			        // an object. An empty array writes nothing, the same as a null one.
			        segments.Add(SCHEDULE[i].GetER7(options));
		        }
	        }

	        if (RESOURCES != null && RESOURCES.Length > 0) 
	        {
		        for (int i = 0; i < RESOURCES.Length; i++) 
		        {
			        segments.Add(RESOURCES[i].GetER7(options));
		        }
	        }

	        if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0) 
	        {
		        for (int i = 0; i < GENERAL_RESOURCE.Length; i++) 
		        {
			        segments.Add(GENERAL_RESOURCE[i].GetER7(options));
		        }
	        }

	        if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) 
	        {
		        for (int i = 0; i < LOCATION_RESOURCE.Length; i++) 
		        {
			        segments.Add(LOCATION_RESOURCE[i].GetER7(options));
		        }
	        }

	        if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0) 
	        {
		        for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++) 
		        {
			        segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
		        }
	        }
            // Add Z-segments (unknown custom segments)
            segments.AddRange(GetZSegmentsER7(options));

            // Segments are separated by a single carriage return with none trailing. For example,
            // MSH, MSA and ERR strings "a", "b" and "c" give "a\rb\rc", and an empty list gives an
            // empty string.
            return string.Join("\r", segments.ToArray());
        }

        #endregion
    }
}
