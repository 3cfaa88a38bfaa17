namespace FenveLix {
	using System;
	using System.Linq;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using TorveNor;
	using TorveNor.Data;
	using TorveNor.Utilities;
	using TorveNor.Design.Flow;
	using TorveNor.Design.Flow.Mapping;
	using TorveNor.Design.Flow.CoreSteps;
	using TorveNor.Design.ConfigurationStorage.Attributes;
	using TorveNor.ServiceLayer.Actions;
	using WelriFen.DataTypes;
	using FenveLix;

    /// <summary>
    /// This is the A24 link-patient message. Each property below carries one HL7Field attribute per
    /// version, giving its position, whether it repeats and whether it is required. The static
    /// constructor turns these attributes into the required map.
    /// </summary>
    [DataContract]
    public class ADT_A24 : AbstractMessage {
        
        /// <summary>
        /// This map is filled once per type by the static constructor from this class's HL7Field
        /// attributes. It is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED. Adding or
        /// editing an HL7Field attribute changes its contents.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// This sets the message type to ADT, trigger A24, but only when MSH already exists at
        /// construction time. When it does not, MessageType is not set here and has to be set later
        /// by whoever assigns MSH.
        /// </summary>
        public ADT_A24() {
            if((this.MSH != null)) {
                this.MSH.MessageType = new MSG {
                    MessageCode = "ADT",
                    TriggerEvent = "A24"};
            }
        }
        
        /// <summary>
        /// Event type
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN {
            // EVN is required for every listed version, at position 2 before v25, 3 in v25 and
            // v251, and 4 from v26 onward.
            get;
            set;
        }
        
        /// <summary>
        /// Patient identification
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {
            // PID is required in every version. Each version lists two positions for it, and the
            // two differ by 12 before v25 and by 4 from v25 onward.
            get;
            set;
        }
        
        /// <summary>
        /// pat additional demo
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 {
            // PD1 is optional, so a message without it parses with this property left null.
            get;
            set;
        }
        
        /// <summary>
        /// visit information
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("PV1", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 {
            // PV1 is optional and, like PD1, is a single segment rather than an array.
            get;
            set;
        }
        
        /// <summary>
        /// DB1 repeats, so it is an array. It is not required, and in every version it is parsed as
        /// an array of zero or more entries.
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("DB1", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 {
            // A null array and an empty array produce the same output from GetER7: no DB1 lines.
            get;
            set;
        }
        
        /// <summary>
        /// Software Segment
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT {
            // SFT exists only from v25 onward. Under older versions it is never parsed, so it
            // stays null unless it is set in code.
            get;
            set;
        }
        
        /// <summary>
        /// User Authentication Credential Segment
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC {
            // UAC is parsed only for v26 and later, and at most one instance is read.
            get;
            set;
        }

        /// <summary>
        /// Pops this message's segments off the stack in a fixed order for the parser's version,
        /// then hands any leftover lines to the Z-segment reader. Each version block pops in its
        /// own order, so reordering the calls changes which line each property is parsed from.
        /// Segments this class does not list stay on the stack. The same stack object is returned,
        /// so the caller sees what is left after consumption.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {

			// Only the one block that matches options.Version runs. The blocks are separate ifs,
			// not else-ifs, but the versions cannot be equal to each other. When the version
			// matches none of them, nothing is popped here and the whole stack goes on to the
			// Z-segment step.
			if((FenveLix.HL7Version.v23 == options.Version)) {
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v231 == options.Version)) {
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v24 == options.Version)) {
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v25 == options.Version)) {
                
                // "non-required" instance variable <SFT> of type <SFT>
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v251 == options.Version)) {
                
                // "non-required" instance variable <SFT> of type <SFT>
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v26 == options.Version)) {
                
                // "non-required" instance variable <SFT> of type <SFT>
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                // "non-required" instance variable <UAC> of type <UAC>
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v27 == options.Version)) {
                
                // "non-required" instance variable <SFT> of type <SFT>
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                // "non-required" instance variable <UAC> of type <UAC>
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v28 == options.Version)) {
                
                // "non-required" instance variable <SFT> of type <SFT>
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                // "non-required" instance variable <UAC> of type <UAC>
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			if((FenveLix.HL7Version.v281 == options.Version)) {
                
                // "non-required" instance variable <SFT> of type <SFT>
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                // "non-required" instance variable <UAC> of type <UAC>
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // required instance variable <EVN> of type <EVN>
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                // required instance variable <PID> of type <PID>
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                // "non-required" instance variable <PD1> of type <PD1>
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                // "non-required" instance variable <PV1> of type <PV1>
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                // "non-required" instance variable <DB1> of type <DB1>
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
			// The null check comes before Count. A null stack skips the Z-segment step and is
			// returned as null, and an empty stack is returned unchanged.
			if((availableData != null)) {
				if((availableData.Count > 0)) {
					// Lines left after the version's known segments are read as custom Z segments
					// here. A typical case is a second UAC in the later versions, which only read
					// one UAC.
					ConsumeZSegmentsFromText(availableData, options);
				}
			}
            // The caller gets back the same stack it passed in, now holding only what no step
            // consumed.
            return availableData;
		}

		/// <summary>
		/// The base class reads the required flags from here. It returns the static map, so every
		/// instance shares one dictionary.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
        /// <summary>
        /// Gives the segment names each version allows, with MSH first. Versions v23 to v24 stop
        /// at DB1, v25 and v251 add SFT, and v26 and later add UAC as well. Any other version
        /// returns an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(FenveLix.HL7Version version) {
			if((FenveLix.HL7Version.v23 == version)) {
				return new string[] 
				{
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"PV1",
					"DB1"
				};
			}
			else{
				if((FenveLix.HL7Version.v231 == version)) {
					return new string[] 
					{
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"DB1"
					};
				}
				else{
					if((FenveLix.HL7Version.v24 == version)) {
						return new string[] 
						{
							"MSH",
							"EVN",
							"PID",
							"PD1",
							"PV1",
							"DB1"
						};
					}
					else{
						if((FenveLix.HL7Version.v25 == version)) {
							return new string[] 
							{
								"MSH",
								"EVN",
								"PID",
								"PD1",
								"PV1",
								"DB1",
								"SFT"
							};
						}
						else{
							if((FenveLix.HL7Version.v251 == version)) {
								return new string[] 
								{
									"MSH",
									"EVN",
									"PID",
									"PD1",
									"PV1",
									"DB1",
									"SFT"
								};
							}
							else{
								if((FenveLix.HL7Version.v26 == version)) {
									return new string[] 
									{
										"MSH",
										"EVN",
										"PID",
										"PD1",
										"PV1",
										"DB1",
										"SFT",
										"UAC"
									};
								}
								else{
									if((FenveLix.HL7Version.v27 == version)) {
										return new string[] 
										{
											"MSH",
											"EVN",
											"PID",
											"PD1",
											"PV1",
											"DB1",
											"SFT",
											"UAC"
										};
									}
									else{
										if((FenveLix.HL7Version.v28 == version)) {
											return new string[] 
											{
												"MSH",
												"EVN",
												"PID",
												"PD1",
												"PV1",
												"DB1",
												"SFT",
												"UAC"
											};
										}
										else{
											if((FenveLix.HL7Version.v281 == version)) {
												return new string[] 
												{
													"MSH",
													"EVN",
													"PID",
													"PD1",
													"PV1",
													"DB1",
													"SFT",
													"UAC"
												};
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// This is reached only when no version branch matched. Callers get a zero-length array
			// and can loop over it without a null check.
			return new string[] {};
		}

        /// <summary>
        /// This name must match the class name "ADT_A24" as it is used when the message type is
        /// looked up.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "ADT_A24";
            }
        }

		/// <summary>
		/// Runs once, before the first use of the type. It builds the segment-to-required map from
		/// the attributes declared on ADT_A24, so every attribute must be valid at type load time.
		/// </summary>
		static ADT_A24() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The map is keyed by the segment names in the HL7Field attributes. The names in the
			// ConsumeTextSegments calls must match these keys exactly, as in "EVN" or "DB1".
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A24));
        }

        /// <summary>
        /// Builds the pipe-delimited text for the message. Segments are joined by a carriage
        /// return, and none comes after the last one. A segment that is null is left out entirely
        /// rather than written as an empty line. Unlike parsing, this method does not branch on
        /// version. Any segment that is set is written, even SFT or UAC under a version that does
        /// not list them.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {

			List<string> segments = new List<string>();

			// MSH goes first when it is set. It is declared outside this class, so a message
			// without a header simply starts with SFT.
			if((this.MSH != null)) {
				segments.Add(this.MSH.GetER7(options));
			}

			// SFT is written right after MSH and before UAC. This matches the order in which
			// ConsumeTextSegments pops them, so a parsed message writes back in the same sequence.
			if(((this.SFT != null) 
						&& (0 < this.SFT.Length))) {
				for (int x = 0; (x < this.SFT.Length); x = (x + 1)) {
					segments.Add(this.SFT[x].GetER7(options));
				}
			}

			// UAC is a single segment. At most one line is written here, even though the field
			// count in its attribute is 3.
			if((this.UAC != null)) {
				segments.Add(this.UAC.GetER7(options));
			}

			if((this.EVN != null)) {
				segments.Add(this.EVN.GetER7(options));
			}

			if((this.PID != null)) {
				segments.Add(this.PID.GetER7(options));
			}

			if((this.PD1 != null)) {
				segments.Add(this.PD1.GetER7(options));
			}

			if((this.PV1 != null)) {
				segments.Add(this.PV1.GetER7(options));
			}

			// The Length test skips an empty array as well as a null one, so zero DB1 entries add
			// no lines. Each element is written as its own segment, in array order, and a null
			// element inside the array is not checked before GetER7 is called on it.
			if(((this.DB1 != null) 
						&& (0 < this.DB1.Length))) {
				for (int x = 0; (x < this.DB1.Length); x = (x + 1)) {
					segments.Add(this.DB1[x].GetER7(options));
				}
			}

			// Custom Z segments always come last, after every standard segment. This mirrors
			// parsing, where they are read from whatever the known segments left behind.
			segments.AddRange(GetZSegmentsER7(options));
			
			// For example, with MSH, EVN, PID and two DB1 entries set, the output is five segments
			// joined by four carriage returns.
			return string.Join("\r", segments.ToArray());
		}
    }

}
