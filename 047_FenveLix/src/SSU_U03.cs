/*
 * Models the SSU^U03 message for HL7 v2.4 through v2.8.1. ConsumeTextSegments chooses a read order
 * by version for SFT, UAC, EQU, the repeating SPECIMEN_CONTAINER group and ROL, taking each from
 * the top of the segment stack. GetER7 writes them back after MSH in one fixed order. In every
 * version the group follows EQU, and ROL, where read, comes after the group. SFT joins from v2.5,
 * UAC from v2.6, and ROL is not read from v2.8. A required-flag map is built once for the type and
 * shared through MAP_OF_SEGMENT_TO_REQUIRED, and unclaimed segments are handled as Z-segments.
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
    /// Specimen Status Update
    /// Generated from HL7 v2.x definitions
    /// </summary>
    [DataContract]
    public class SSU_U03 : AbstractMessage
    {
        /// <summary>
        /// Definition of required status for message segments across HL7 versions
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SSU_U03()
        {
            // Set message type if MSH exists
            if (this.MSH != null)
            {
                // The message type is set to SSU^U03 only when MSH already exists here; a null MSH
                // leaves it unset.
                this.MSH.MessageType = new MSG { MessageCode = "SSU", TriggerEvent = "U03" };
            }
        }

        #endregion

        #region Segment Properties
        /// <summary>Equipment</summary>
        [DataMember]
        [PropertyClassification("EQU", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        public EQU EQU { get; set; }

        /// <summary>Role</summary>
        [DataMember]
        [PropertyClassification("ROL", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        public ROL ROL { get; set; }


        #endregion

        #region Group Properties
		
		/// <summary>SPECIMEN_CONTAINER</summary>
        [DataMember]
        [PropertyClassification("SPECIMEN_CONTAINER", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSU_U03")]
        public SPECIMEN_CONTAINER_SSU_U03[] SPECIMEN_CONTAINER { get; set; }
		
		/// <summary>SFT</summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

		/// <summary>UAC</summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }


        #endregion
        #region Parsing Methods

        /// <summary>
        /// Parses message text segments into properties
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v2.4 reads only EQU, the container group and ROL. SFT and UAC are not part of this
            // layout and are left unassigned.
            if (HL7Version.v24 == options.Version) 
            { 
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // Unlike SSR_U04, the group is read before ROL here, so ROL is taken from whatever
                // the group reader leaves on top of the stack.
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            else if (HL7Version.v25 == options.Version) 
            { 
                // SFT is read first from v2.5 on, as its
                // PropertyClassification position of 2 suggests.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // EQU still precedes the group, consistent with the group's attribute position
                // being one above EQU's in every version (2 and 3 in v2.4, 3 and 4 in v2.5).
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
                // ROL stays last in v2.5. Its attribute position of 12 is well after the group's
                // 4.
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            else if (HL7Version.v251 == options.Version) 
            { 
                // v2.5.1 follows the v2.5 order exactly.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            else if (HL7Version.v26 == options.Version) 
            { 
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is present from v2.6 and is always read right after SFT in these branches.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // EQU moves behind UAC, in line with its attribute position shifting from 3 to 4
                // in v2.6.
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            else if (HL7Version.v27 == options.Version) 
            { 
                // v2.7 uses the same order as v2.6.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            else if (HL7Version.v28 == options.Version) 
            { 
                // v2.8 keeps the SFT, UAC, EQU, group order of v2.6.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // v2.8 and v2.8.1 skip ROL.
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // With no ROL read, the group is the last known segment, and anything still on the
                // stack after it goes to the Z-segment step.
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
            }
            else if (HL7Version.v281 == options.Version) 
            { 
                // v2.8.1 matches the v2.8 order.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSU_U03>(availableData, options, "SPECIMEN_CONTAINER");
            }
            // Parse Z-segments if any remain in the data
            if (availableData != null && availableData.Count > 0)
            {
                // Segments the version branch did not claim go to the base class here. For an
                // unlisted version, that is the whole stack.
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance that was passed in is returned.
            return availableData;
        }
        
        #endregion

        #region Static Constructor
        
        /// <summary>
        /// Static constructor for SEGMENT_VERSION_REQUIRED_MAP
        /// </summary>
        static SSU_U03()
        {
            // Built once per type before first use and shared by every SSU_U03 object.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SSU_U03));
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
            // The lists name OBX and SAC although no direct property reads them, so each list
            // covers more segments than the top-level properties. Each call returns a new array.
            if (HL7Version.v24 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "ROL"
                    }; 
                }
                else if (HL7Version.v25 == version) 
                { 
                    // SPM and SFT join the list in v2.5. SFT is listed last even though parsing
                    // reads it first.
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "SPM", 
                    "ROL", 
                    "SFT"
                    }; 
                }
                else if (HL7Version.v251 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "SPM", 
                    "ROL", 
                    "SFT"
                    }; 
                }
                else if (HL7Version.v26 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "SPM", 
                    "ROL", 
                    "SFT", 
                    "UAC"
                    }; 
                }
                else if (HL7Version.v27 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "SPM", 
                    "ROL", 
                    "SFT", 
                    "UAC"
                    }; 
                }
                else if (HL7Version.v28 == version) 
                { 
                    // From v2.8 on, NTE takes ROL's place in the list, in step with ROL no longer
                    // being parsed.
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "SPM", 
                    "NTE", 
                    "SFT", 
                    "UAC"
                    }; 
                }
                else if (HL7Version.v281 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "OBX", 
                    "SPM", 
                    "NTE", 
                    "SFT", 
                    "UAC"
                    }; 
                }
                // Unlisted versions get an empty array, not null.
                return new string[0];
        }

        #endregion

        #region Type Name
        
        /// <summary>
        /// Gets the HL7 entity type name
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SSU_U03";
        
        #endregion



        #region ER7 Methods

        /// <summary>
        /// Gets the ER7 representation of the message
        /// </summary>
        /// <param name="options">HL7 parser options</param>
        /// <returns>ER7-formatted string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segment strings are gathered in a list and joined once at the end.
            var segments = new List<string>();

            // Add MSH (from AbstractMessage)
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
			

	        // A v2.4 parse never assigns SFT or UAC, so on a freshly parsed v2.4 message these two
	        // checks write nothing.
	        if (this.SFT != null && this.SFT.Length > 0) 
	        {
		        for (int i = 0; i < this.SFT.Length; i++) 
		        {
			        // Each SFT slot is used without a null check, so every element must be
			        // non-null.
			        segments.Add(this.SFT[i].GetER7(options));
		        }
	        }
			
			if (this.UAC != null) 
			{

				segments.Add(this.UAC.GetER7(options));
            }
            // Add segment properties
			
			if (this.EQU != null) 
			{

				// EQU is written only when set. Its attributes mark it required in every version,
				// but this method does not check that.
				segments.Add(this.EQU.GetER7(options));
            }


            // Add group properties
	        if (SPECIMEN_CONTAINER != null && SPECIMEN_CONTAINER.Length > 0) 
	        {
		        for (int i = 0; i < SPECIMEN_CONTAINER.Length; i++) 
		        {
			        // Container elements are written in array order with no null check on each
			        // slot. An empty array writes nothing, like a null one.
			        segments.Add(SPECIMEN_CONTAINER[i].GetER7(options));
		        }
	        }
			
			// Output order here is SFT, UAC, EQU, group, ROL, which matches the v2.5 to v2.7 parse
			// order. It is used unchanged for every version.
			if (this.ROL != null) 
			{

				// For v2.8 and v2.8.1, parsing never assigns ROL, so on such a message ROL is
				// written only if a caller set it.
				segments.Add(this.ROL.GetER7(options));
            }
            // Add Z-segments (unknown custom segments)
            segments.AddRange(GetZSegmentsER7(options));

            // Segments are joined with single carriage returns and no trailing separator. For
            // example, "a", "b" and "c" become "a\rb\rc", and an empty list yields an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }

        #endregion
    }
}
