/*
 * Models the SSR^U04 message for HL7 v2.4 through v2.8.1. ConsumeTextSegments picks a per-version
 * read order for SFT, UAC, EQU, SAC, ROL and the SPECIMEN_CONTAINER group, taking each from the
 * top of a segment stack. GetER7 writes the properties back after MSH in one fixed order, joined
 * by carriage returns. The version decides which properties are read: SAC only in v2.4, SFT and
 * the group from v2.5, UAC from v2.6, and ROL through v2.7. A required-flag map built once for the
 * type is shared through MAP_OF_SEGMENT_TO_REQUIRED, and leftover segments become Z-segments on
 * parse and are appended last on output.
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
    /// Specimen Status Request
    /// Generated from HL7 v2.x definitions
    /// </summary>
    [DataContract]
    public class SSR_U04 : AbstractMessage
    {
        /// <summary>
        /// Definition of required status for message segments across HL7 versions
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SSR_U04()
        {
            // Set message type if MSH exists
            if (this.MSH != null)
            {
                // The message type becomes SSR^U04 only if the base class has already provided
                // MSH; when MSH is null, nothing is set.
                this.MSH.MessageType = new MSG { MessageCode = "SSR", TriggerEvent = "U04" };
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
        [PropertyClassification("ROL", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ROL")]
        public ROL ROL { get; set; }


        #endregion

        #region Group Properties

		/// <summary>SAC</summary>
        [DataMember]
        [PropertyClassification("SAC", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "SAC")]
        public SAC[] SAC { get; set; }
		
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

		/// <summary>SPECIMEN_CONTAINER</summary>
        [DataMember]
        [PropertyClassification("SPECIMEN_CONTAINER", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSR_U04")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSR_U04")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSR_U04")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSR_U04")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSR_U04")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_SSR_U04")]
        public SPECIMEN_CONTAINER_SSR_U04[] SPECIMEN_CONTAINER { get; set; }
		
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
            // The v2.4 layout has no SFT, UAC or container group. SAC is read here as a repeating
            // array between EQU and ROL.
            if (HL7Version.v24 == options.Version) 
            { 
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // The array helper is used because SAC repeats. This is the only place SAC is
                // assigned, so after parsing any later version SAC keeps whatever value it had
                // before.
                SAC = PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            else if (HL7Version.v25 == options.Version) 
            { 
                // SFT repeats and is read first, ahead of EQU, consistent with its attribute
                // position of 2 against EQU's 3 in v2.5.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // From v2.5 onward ROL is read directly after EQU, before the container
                // group. This order must follow the text order, because each call pops from the
                // front.
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                // In this message the container group is read after ROL, which matches the order
                // GetER7 writes them.
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSR_U04>(availableData, options, "SPECIMEN_CONTAINER");
            }
            else if (HL7Version.v251 == options.Version) 
            { 
                // v2.5.1 repeats the v2.5 read order exactly.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSR_U04>(availableData, options, "SPECIMEN_CONTAINER");
            }
            else if (HL7Version.v26 == options.Version) 
            { 
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC exists only from v2.6; it is read right after SFT.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // With UAC in front, EQU is the third read in v2.6 and v2.7 instead of the second,
                // in line with its attribute position moving from 3 to 4.
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSR_U04>(availableData, options, "SPECIMEN_CONTAINER");
            }
            else if (HL7Version.v27 == options.Version) 
            { 
                // v2.7 uses the same order as v2.6.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSR_U04>(availableData, options, "SPECIMEN_CONTAINER");
            }
            else if (HL7Version.v28 == options.Version) 
            { 
                // ROL is not assigned in the v2.8 or v2.8.1 branch. A ROL segment in the text is
                // therefore left for the steps after the version branch rather than landing in the
                // ROL property.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // With no ROL read, the container group follows EQU directly.
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSR_U04>(availableData, options, "SPECIMEN_CONTAINER");
            }
            else if (HL7Version.v281 == options.Version) 
            { 
                // v2.8.1 matches the v2.8 order.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_SSR_U04>(availableData, options, "SPECIMEN_CONTAINER");
            }
            // Parse Z-segments if any remain in the data
            if (availableData != null && availableData.Count > 0)
            {
                // Segments not claimed by the version branch go to the base class here. For a
                // version outside v2.4 to v2.8.1, that means the entire stack.
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance is returned to the caller after the Z-segment step.
            return availableData;
        }
        
        #endregion

        #region Static Constructor
        
        /// <summary>
        /// Static constructor for SEGMENT_VERSION_REQUIRED_MAP
        /// </summary>
        static SSR_U04()
        {
            // Built once per type before first use and shared by all SSR_U04 instances; no
            // instance writes to this field.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SSR_U04));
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
            // Each branch returns a new array, so callers may modify it freely. Lists from v2.5 on
            // name SAC and SPM even though no direct property reads them there, so the list covers
            // more than the top-level properties.
            if (HL7Version.v24 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SAC", 
                    "ROL"
                    }; 
                }
                else if (HL7Version.v25 == version) 
                { 
                    // In this list ROL appears before SFT, although parsing reads SFT first, so
                    // list order and parse order differ.
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "ROL", 
                    "SFT", 
                    "SAC", 
                    "SPM"
                    }; 
                }
                else if (HL7Version.v251 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "ROL", 
                    "SFT", 
                    "SAC", 
                    "SPM"
                    }; 
                }
                else if (HL7Version.v26 == version) 
                { 
                    // UAC is appended at the end of the list from v2.6 on.
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "ROL", 
                    "SFT", 
                    "SAC", 
                    "SPM", 
                    "UAC"
                    }; 
                }
                else if (HL7Version.v27 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "ROL", 
                    "SFT", 
                    "SAC", 
                    "SPM", 
                    "UAC"
                    }; 
                }
                else if (HL7Version.v28 == version) 
                { 
                    // ROL is dropped from the list from v2.8 on, in step with the parse branches
                    // that no longer read it.
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SFT", 
                    "SAC", 
                    "SPM", 
                    "UAC"
                    }; 
                }
                else if (HL7Version.v281 == version) 
                { 
                    return new string[] 
                    { 
                    "MSH", 
                    "EQU", 
                    "SFT", 
                    "SAC", 
                    "SPM", 
                    "UAC"
                    }; 
                }
                // Versions without a layout get an empty array rather than null.
                return new string[0];
        }

        #endregion

        #region Type Name
        
        /// <summary>
        /// Gets the HL7 entity type name
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SSR_U04";
        
        #endregion



        #region ER7 Methods

        /// <summary>
        /// Gets the ER7 representation of the message
        /// </summary>
        /// <param name="options">HL7 parser options</param>
        /// <returns>ER7-formatted string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segment strings are gathered separately and joined once at the end.
            var segments = new List<string>();

            // Add MSH (from AbstractMessage)
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
			

	        // SFT and UAC are written right after MSH. A freshly parsed v2.4 message never has
	        // them assigned, so nothing is written for them then.
	        if (this.SFT != null && this.SFT.Length > 0) 
	        {
		        for (int i = 0; i < this.SFT.Length; i++) 
		        {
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

				segments.Add(this.EQU.GetER7(options));
            }
			

	        // The write order below is the same for every version and does not consult
	        // options.Version. SAC is written right after EQU, then ROL and the container group.
	        if (this.SAC != null && this.SAC.Length > 0) 
	        {
		        // Each SAC slot is dereferenced without a null check, so every element must be
		        // non-null. An empty array writes nothing.
		        for (int i = 0; i < this.SAC.Length; i++) 
		        {
			        segments.Add(this.SAC[i].GetER7(options));
		        }
	        }
			
			if (this.ROL != null) 
			{

				// ROL goes before the container group, matching the v2.5 to v2.7 parse order. For
				// v2.8 and later, parsing leaves ROL unassigned, so it appears only if a caller
				// set it.
				segments.Add(this.ROL.GetER7(options));
            }

            // Add group properties
	        if (SPECIMEN_CONTAINER != null && SPECIMEN_CONTAINER.Length > 0) 
	        {
		        for (int i = 0; i < SPECIMEN_CONTAINER.Length; i++) 
		        {
			        // Container elements are written in array order, each through its own GetER7,
			        // with no null check on the slot.
			        segments.Add(SPECIMEN_CONTAINER[i].GetER7(options));
		        }
	        }
            // Add Z-segments (unknown custom segments)
            segments.AddRange(GetZSegmentsER7(options));

            // Segments are joined with single carriage returns and no trailing separator. For
            // example, three strings "a", "b" and "c" give "a\rb\rc", and an empty list gives an
            // empty string.
            return string.Join("\r", segments.ToArray());
        }

        #endregion
    }
}
