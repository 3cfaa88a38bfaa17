/*
 * Models an ADT_A33 HL7 message as a set of segment properties whose position, repetition and
 * required flag for each HL7 version come from HL7Field attributes. The static constructor fills a
 * type-wide segment-to-required map from those attributes, and every instance reads it back
 * through MAP_OF_SEGMENT_TO_REQUIRED. Parsing goes through ConsumeTextSegments, which pops
 * segments off a text stack in a fixed order picked by options.Version and then hands anything
 * left over to Z-segment handling. GetER7 walks the properties in one fixed order and joins each
 * present segment's ER7 text with carriage returns. GetSegmentListForVersion lists the segment
 * names for each version.
 */
namespace FenveLix 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    
    /// <summary>
    /// Class representing a ADT_A33 message.
    /// </summary> 
    [DataContract()]
    public class ADT_A33 : AbstractMessage
    {
        /// <summary>
        /// This constructor will create an instance of the type 
        /// and set the message type on the MSH segment when it is present.
        /// </summary>
        public ADT_A33()
            : base()
        {
            // The MSH property can be null once the base constructor has run, so the message type
            // is stamped only when a header is there. Otherwise the constructor leaves the
            // instance as it is and does not throw.
            if (this.MSH != null)
            {
                // A new MSG replaces any message type already on the header, with code "ADT" and
                // trigger "A33". This is the value written out later when GetER7 serializes MSH.
                this.MSH.MessageType = new MSG
                {
                    MessageCode = "ADT",
                    TriggerEvent = "A33",
                };
            }
        }
        
        /// <summary>
        /// The static constructor runs once for the ADT_A33 type, before the first instance or
        /// static member is used. C# runs static field initializers before the static constructor
        /// body, even when the field is declared further down the file. That is why
        /// SEGMENT_VERSION_REQUIRED_MAP is already a non-null, empty dictionary when it is passed
        /// in below.
        /// </summary>
        static ADT_A33()
        {
            // The map for this type is filled from this class's own attributes. The dictionary is
            // per type, not per instance, so every ADT_A33 object sees the same requirement data
            // without rebuilding it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A33));
        }

        /// <summary>
        /// The map is keyed by string and holds a Boolean per key. It is shared by all instances
        /// and returned as-is from MAP_OF_SEGMENT_TO_REQUIRED. Changing its contents at runtime
        /// changes what every ADT_A33 instance reports.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        
        /// <summary>
        /// Gets or sets the segment definition 'EVN'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'PID'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'PD1'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'PV1'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'PV2'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'DB1'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'OBX'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'ROL'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'PDA'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("PDA", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        public PDA PDA { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'SFT'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'UAC'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Gets or sets the segment definition 'ARV'. 
        /// </summary>
        [DataMember()]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }
        
        /// <summary>
        /// This method will attempt to parse the text and consume the
        /// found segments and populate the different segment instances
        /// on the current message.
        /// </summary>
        /// <param name="availableData">The stack containing the split text data that makes up this message.</param>
        /// <param name="options">The HL7ParserOptions to use while parsing the message.</param>
        /// <remarks>This method can pop segment strings off of the stack as necesary.</remarks>
        internal override System.Collections.Generic.Stack<String> ConsumeTextSegments(System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options)
        {
            // Each version gets its own independent if block. options.Version holds a single
            // value, so at most one block runs. Inside a block the calls run in the message's
            // segment order, so the stack must have the earliest remaining segment on top.
            // Swapping two calls would make each one look for its segment in the wrong place. If
            // no block matches, nothing is assigned here and the whole stack goes on to the
            // Z-segment step below.
            if (HL7Version.v23 == options.Version)
            {
                // Non-repeating segments use the single-instance helper, and its result is
                // assigned straight onto the property. A property whose segment is not read keeps
                // whatever value it already had.
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                // DB1 and OBX are declared with HL7Repeat.True, so they use the array helper. It
                // fills a DB1[] or OBX[] instead of a single segment.
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            }
            // Version 2.3.1 pops the same seven segments in the same order as 2.3. This matches
            // its segment list, which also stops at OBX.
            if (HL7Version.v231 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            }
            // Version 2.4 pops the 2.3 sequence and then adds ROL as a repeating array and PDA as
            // a single segment, in that order after OBX.
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                // ROL is read as an array because every one of its attributes marks it as
                // repeating.
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            }
            // SFT is popped first, as its attribute places it at position 2.
            if (HL7Version.v25 == options.Version)
            {
                // SFT is the only segment ahead of EVN in this block, and it repeats, so it is
                // read with the array helper.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            }
            // From version 2.6 on, UAC sits between SFT and EVN and ARV is read last. The order is
            // SFT, UAC, EVN, PID, PD1, PV1, PV2, DB1, OBX, ROL, PDA, ARV.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single segment with attribute position 3, so it is read right after the
                // SFT group and before EVN.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                // ARV repeats and comes last, after PDA, so it is read with the array helper at
                // the end of the block.
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // Version 2.7 repeats the 2.6 sequence call for call.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // Version 2.8 repeats the 2.6 sequence call for call.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // Version 2.8.1 repeats the 2.6 sequence call for call.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // Z-segment consumption is skipped when the stack is null or empty. Any strings still
            // on the stack at this point go to ConsumeZSegmentsFromText. With an unmatched
            // version, that is every string passed in.
            if(availableData != null && availableData.Count > 0){
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack object is returned, now holding only what the steps above did not
            // consume. This lets the caller see or handle whatever is left.
            return availableData;
        }
        
        /// <summary>
        /// This property will return the map of segment name to boolean that should be implemented
        /// per message so that Segments and their requirements can be handled even for specific messages.
        /// </summary>
        /// <remarks>
        /// This is sort of a way to simulate inheritence of the staticly(per type) defined items in the type itself.
        /// </remarks>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // The static map is returned itself, not a copy. Every instance therefore shares
                // the dictionary filled by the static constructor.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// This method will be called for a specific message by the base to retrieve the list of supported segments
        /// for that message.
        /// </summary>
        /// <param name="version">The HL7Version of the request for the list of supported supported segments for the message.</param>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each call builds a new array, so a caller can change the returned list without
            // affecting later calls. MSH heads every list even though it is not one of the
            // properties declared in this class. The names are not in parse order: SFT and UAC
            // come last here, but they are popped first in ConsumeTextSegments.
            if (HL7Version.v23 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX",};
            }
            // Version 2.3.1 returns the same eight names as 2.3.
            if (HL7Version.v231 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX",};
            }
            // Version 2.4 adds ROL and PDA, matching the two extra segments its parse block reads.
            if (HL7Version.v24 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA",};
            }
            // Version 2.5 adds SFT to the 2.4 list, making eleven names.
            if (HL7Version.v25 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT",};
            }
            if (HL7Version.v251 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT",};
            }
            // Version 2.6 adds UAC and ARV, making thirteen names. Versions 2.7, 2.8 and 2.8.1
            // return the same list.
            if (HL7Version.v26 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV",};
            }
            if (HL7Version.v27 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV",};
            }
            if (HL7Version.v28 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV",};
            }
            if (HL7Version.v281 == version)
            {
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV",};
            }
            // An unmatched version gets an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new string[]{};
        }
        
        /// <summary>
        /// This method will return the value of the message type.
        /// It is used to be able to retrieve the Type name without knowing
        /// what the type is ahead of time.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The name is a constant string, so it stays the same whatever version or content
                // the instance holds.
                return "ADT_A33";
            }
        }
        
        /// <summary>
        /// GetER7 will retrieve a ER7 string from the Message. 
        /// </summary>
        /// <param name="options">The HL7ParserOptions to use when building the ER7 string.</param>
        /// <returns>This method will return a string in ER7 format.</returns>
        public override String GetER7(HL7ParserOptions options)
        {
            // Segments are collected in one fixed order for every version: MSH, SFT, UAC, EVN,
            // PID, PD1, PV1, PV2, DB1, OBX, ROL, PDA, ARV, then Z segments. A segment appears only
            // when its property is set. A message parsed as 2.3 therefore writes no SFT, UAC, ROL,
            // PDA or ARV unless a caller assigned them.
            List<String> segments = new List<String>();
            // Each single segment is tested for null and skipped when absent. Optional and
            // required segments are treated alike here, with no required check.
            if (this.MSH != null) { segments.Add(this.MSH.GetER7(options)); };
            // Repeating segments are written element by element in array order. A null array and
            // an empty array both add nothing.
            if(this.SFT != null && this.SFT.Length > 0){
                for(int x =0; x < this.SFT.Length; x++){
                    segments.Add(this.SFT[x].GetER7(options));
                }
            };
            // UAC goes after all SFT entries and before EVN. This is the same place it holds in
            // the 2.6-and-later parse order.
            if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); };
            if (this.EVN != null) { segments.Add(this.EVN.GetER7(options)); };
            if (this.PID != null) { segments.Add(this.PID.GetER7(options)); };
            if (this.PD1 != null) { segments.Add(this.PD1.GetER7(options)); };
            // PV1 follows PD1 and comes before PV2, the same order the parse blocks read them in.
            if (this.PV1 != null) { segments.Add(this.PV1.GetER7(options)); };
            if (this.PV2 != null) { segments.Add(this.PV2.GetER7(options)); };
            // Each DB1 entry becomes its own line, in array order, placed after PV2.
            if(this.DB1 != null && this.DB1.Length > 0){
                for(int x =0; x < this.DB1.Length; x++){
                    segments.Add(this.DB1[x].GetER7(options));
                }
            };
            // OBX entries follow DB1, one line each, in array order.
            if(this.OBX != null && this.OBX.Length > 0){
                for(int x =0; x < this.OBX.Length; x++){
                    segments.Add(this.OBX[x].GetER7(options));
                }
            };
            // ROL entries follow OBX, one line each, in array order.
            if(this.ROL != null && this.ROL.Length > 0){
                for(int x =0; x < this.ROL.Length; x++){
                    segments.Add(this.ROL[x].GetER7(options));
                }
            };
            // PDA is written after ROL and before ARV.
            if (this.PDA != null) { segments.Add(this.PDA.GetER7(options)); };
            // ARV entries are the last standard segments and are written after PDA.
            if(this.ARV != null && this.ARV.Length > 0){
                for(int x =0; x < this.ARV.Length; x++){
                    segments.Add(this.ARV[x].GetER7(options));
                }
            };
            // Z segments are appended after all standard segments, so they always end the message.
            segments.AddRange(this.GetZSegmentsER7(options));
            // Segments are joined with a carriage return between them, with none after the last.
            // For example, MSH, EVN, PID and two OBX entries give five lines separated by four
            // "\r" characters. If nothing is set, the list is empty and the result is an empty
            // string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
