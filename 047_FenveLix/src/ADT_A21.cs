/*
 * Models one ADT^A21 message as a set of segment properties, reads those properties from a stack
 * of segment text lines and writes them back out as ER7 text. Parsing goes through
 * ConsumeTextSegments, which picks a fixed sequence of segment reads based on options.Version and
 * then passes any leftover lines to ConsumeZSegmentsFromText. GetER7 walks the properties in one
 * fixed order and joins their text with carriage returns. The HL7Field attributes on the
 * properties record a position, a repeat flag and a required flag for each version. In every
 * version they list, EVN, PID and PV1 are marked required, all other segments are optional, and
 * exactly the array-typed properties are marked as repeating. A static map from segment name to
 * required flag is built once for the type and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// A21 : ADT Message - Patient Goes on a "Leave of Absence" (Event ADT^A21) - Chapter: 3
	/// </summary>
	[DataContract]
	public  class ADT_A21 : AbstractMessage
	{
	
		/// <summary>
		/// Filled once by the static constructor and returned as-is by MAP_OF_SEGMENT_TO_REQUIRED,
		/// so every ADT_A21 instance reads the same dictionary object, and a change made through
		/// any instance's accessor is seen by all of them.
		/// </summary>
		static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public ADT_A21() 
		{
			// The message type is stamped only if an MSH already exists when this constructor
			// runs; nothing here creates an MSH when it is null.
			if( this.MSH != null ) {
				// Replaces the MSH's whole MessageType with a new value whose code is ADT and
				// trigger is A21, discarding any MessageType it held before.
				this.MSH.MessageType = new MSG() { MessageCode= "ADT" , TriggerEvent= "A21"};
			}
		}

		/// <summary>
		/// The EVN property gets or sets the EVN of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "EVN" , 2 )]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }


		/// <summary>
		/// The PID property gets or sets the PID of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "PID" , 3 )]
		[HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }


		/// <summary>
		/// The PD1 property gets or sets the PD1 of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "PD1" , 5 )]
		[HL7Field( HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }


		/// <summary>
		/// The PV1 property gets or sets the PV1 of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "PV1" , 7 )]
		[HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }


		/// <summary>
		/// The PV2 property gets or sets the PV2 of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "PV2" , 9 )]
		[HL7Field( HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }


		/// <summary>
		/// The DB1 property gets or sets the DB1 of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "DB1" , 13 )]
		[HL7Field( HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field( HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }


		/// <summary>
		/// The OBX property gets or sets the OBX of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "OBX" , 18 )]
		[HL7Field( HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field( HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }


		/// <summary>
		/// The SFT property gets or sets the SFT of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "SFT" , 2 )]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }


		/// <summary>
		/// The UAC property gets or sets the UAC of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "UAC" , 3 )]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }


		/// <summary>
		/// The ROL property gets or sets the ROL of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "ROL" , 9 )]
		[HL7Field( HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field( HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }


		/// <summary>
		/// The PDA property gets or sets the PDA of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "PDA" , 32 )]
		[HL7Field( HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field( HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field( HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field( HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field( HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field( HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field( HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		public PDA PDA { get; set; }


		/// <summary>
		/// The ARV property gets or sets the ARV of the ADT_A21 type.
		/// </summary>
		[DataMember]
		[PropertyClassification( "ARV" , 7 )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field( HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }


		/// <summary>
		/// Every call in a branch is handed the same stack, so the order of the calls fixes which
		/// segment type each stacked line is tried as. Each branch tests a different version value,
		/// so for a given options.Version only its matching branch runs. A version not listed reads
		/// nothing and leaves the whole stack for the Z-segment step. Each read assigns its
		/// property, so parsing twice into one instance replaces the earlier values.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options ) {
			// Seven reads: single segments EVN, PID, PD1, PV1 and PV2, followed by the repeating
			// DB1 and OBX. SFT, UAC, ROL, PDA and ARV are not read for this version.
			if ( HL7Version.v23 == options.Version ) {
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
			}
			// Exactly the same sequence of reads as the v23 branch.
			if ( HL7Version.v231 == options.Version ) {
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
			}
			// Reads EVN, PID, PD1 and PV1, then the repeating ROL, DB1 and OBX, and finally the
			// single PDA, which makes eight reads.
			if ( HL7Version.v24 == options.Version ) {
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			// Versions 2.5 and 2.5.1 share one sequence of ten reads, beginning with the repeating
			// SFT.
			if ( HL7Version.v25 == options.Version ) {
					this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData , options, "SFT");
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					// In this version SFT is read first, straight after MSH, ROL straight after
					// PD1, and PDA after OBX.
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					// Here PV1 is read after ROL, whereas the v24 branch reads PV1 before ROL.
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			// Exactly the same ten reads, in the same order, as the v25 branch.
			if ( HL7Version.v251 == options.Version ) {
					this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData , options, "SFT");
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			// Twelve reads: SFT, UAC, EVN, PID, PD1, ARV, ROL, PV1, PV2, DB1, OBX, PDA. The v27,
			// v28 and v281 branches repeat this sequence unchanged.
			if ( HL7Version.v26 == options.Version ) {
					this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData , options, "SFT");
					this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData , options, "UAC");
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					// From this version on, UAC is read right after SFT, ARV comes before ROL, and
					// PDA is read last.
					this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData , options, "ARV");
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			// Identical to the v26 sequence.
			if ( HL7Version.v27 == options.Version ) {
					this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData , options, "SFT");
					this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData , options, "UAC");
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData , options, "ARV");
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			// Identical to the v26 sequence.
			if ( HL7Version.v28 == options.Version ) {
					this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData , options, "SFT");
					this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData , options, "UAC");
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData , options, "ARV");
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			// Identical to the v26 sequence.
			if ( HL7Version.v281 == options.Version ) {
					this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData , options, "SFT");
					this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData , options, "UAC");
					this.EVN = PopSegmentParseAndCheckRequired<EVN>( availableData , options, "EVN");
					this.PID = PopSegmentParseAndCheckRequired<PID>( availableData , options, "PID");
					this.PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1");
					this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData , options, "ARV");
					this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData , options, "ROL");
					this.PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData , options, "PV1");
					this.PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData , options, "PV2");
					this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData , options, "DB1");
					this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData , options, "OBX");
					this.PDA = PopSegmentParseAndCheckRequired<PDA>( availableData , options, "PDA");
			}
			
			// Count is read only when the stack is non-null, and an empty stack skips the
			// Z-segment step entirely. Whatever remains after the version branch, including
			// everything when no branch matched, is offered to ConsumeZSegmentsFromText; that
			// call's result is not used.
			if ( availableData != null && availableData.Count > 0 ) {
				ConsumeZSegmentsFromText(availableData, options );
			}

			// Returns the same stack object the caller passed in, holding whatever the reads and
			// the Z-segment step left in it, so the caller can inspect any unconsumed lines.
			return availableData;
		}

		/// <summary>
		/// Lets code that works through the overridden property reach the one per-type table built
		/// in the static constructor, not a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Builds a new array on each call, so a caller may modify the result without affecting
		/// later calls. MSH is listed first, then the v23 core, with segments added in later
		/// versions appended after OBX. This order is not the read order used in
		/// ConsumeTextSegments: for v25, for example, SFT is listed ninth but read first.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v23 == version ) {
				// Eight names, MSH plus the seven segments read for this version.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
			}
			else if ( HL7Version.v231 == version ) {
				// The same eight names as v23.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
			}
			else if ( HL7Version.v24 == version ) {
				// Adds ROL and PDA to the v23 names, giving ten.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA"};
			}
			else if ( HL7Version.v25 == version ) {
				// Adds SFT to the v24 names, giving eleven.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "ROL", "PDA"};
			}
			else if ( HL7Version.v251 == version ) {
				// The same eleven names as v25.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "ROL", "PDA"};
			}
			else if ( HL7Version.v26 == version ) {
				// Adds UAC and ARV to the v25 names, giving thirteen; v27, v28 and v281 return the
				// same list.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC", "ROL", "PDA", "ARV"};
			}
			else if ( HL7Version.v27 == version ) {
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC", "ROL", "PDA", "ARV"};
			}
			else if ( HL7Version.v28 == version ) {
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC", "ROL", "PDA", "ARV"};
			}
			else if ( HL7Version.v281 == version ) {
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC", "ROL", "PDA", "ARV"};
			}

			// An unmatched version gets an empty array rather than null, so callers can iterate
			// the result without a null check.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME {
			// A constant string that is the same for every instance, independent of any MSH
			// content.
			get { return "ADT_A21"; }
		}

		/// <summary>
		/// The runtime runs this once, before the first instance is created or a static member is
		/// used, so the map is filled before any instance can read MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ADT_A21() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(ADT_A21) ties the map's contents to this class rather than to
			// whatever type the helper is called from.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A21));
		}

		/// <summary>
		/// Writes segments in one fixed order for every version: MSH, SFT, UAC, EVN, PID, PD1, PV1,
		/// PV2, DB1, OBX, ROL, PDA, ARV, then Z segments. options is passed to each segment's own
		/// GetER7 but does not choose or filter segments here, so any property that is set is
		/// written whatever the version.
		/// </summary>
		public override string GetER7( HL7ParserOptions options ) {
			// Gathers one entry per segment, and the entries are joined only at the end, so the
			// separator never ends up doubled or trailing.
			var resultString = new List< string>();

			//Segment- MSH - Message Header
			if( this.MSH != null ) { 
				// A null MSH is skipped without error, so the output can begin with some other
				// segment.
				resultString.Add( this.MSH.GetER7(options) ) ; 
			} 

			//Segment- SFT - Software Segment
			if( this.SFT != null && this.SFT.Length > 0 ) { 
				// Repeating segments emit one entry per element, in array order. A null or
				// zero-length array adds nothing, but a null element would throw when GetER7 is
				// called on it.
				for( int segIndex = 0; segIndex < this.SFT.Length; segIndex++ ) {
					resultString.Add( this.SFT[segIndex].GetER7(options) );
				} 
			} 

			//Segment- UAC - User Authentication Credential
			if( this.UAC != null ) { 
				// Like every single segment below, UAC is written once when non-null and skipped
				// otherwise.
				resultString.Add( this.UAC.GetER7(options) ) ; 
			} 

			//Segment- EVN - Event Type
			if( this.EVN != null ) { 
				// EVN, PID and PV1 are marked required in their attributes, yet here each is
				// simply skipped when null, with no check and no error.
				resultString.Add( this.EVN.GetER7(options) ) ; 
			} 

			//Segment- PID - Patient Identification
			if( this.PID != null ) { 
				resultString.Add( this.PID.GetER7(options) ) ; 
			} 

			//Segment- PD1 - Patient Additional Demographic
			if( this.PD1 != null ) { 
				resultString.Add( this.PD1.GetER7(options) ) ; 
			} 

			//Segment- PV1 - Patient Visit
			if( this.PV1 != null ) { 
				resultString.Add( this.PV1.GetER7(options) ) ; 
			} 

			//Segment- PV2 - Patient Visit - Additional Information
			if( this.PV2 != null ) { 
				resultString.Add( this.PV2.GetER7(options) ) ; 
			} 

			//Segment- DB1 - Disability
			if( this.DB1 != null && this.DB1.Length > 0 ) { 
				// Same per-element rule as SFT: DB1 entries follow in array order, and all of them
				// come before any OBX.
				for( int segIndex = 0; segIndex < this.DB1.Length; segIndex++ ) {
					resultString.Add( this.DB1[segIndex].GetER7(options) );
				} 
			} 

			//Segment- OBX - Observation/Result
			if( this.OBX != null && this.OBX.Length > 0 ) { 
				// OBX entries are written in array order, straight after DB1.
				for( int segIndex = 0; segIndex < this.OBX.Length; segIndex++ ) {
					resultString.Add( this.OBX[segIndex].GetER7(options) );
				} 
			} 

			//Segment- ROL - Role
			if( this.ROL != null && this.ROL.Length > 0 ) { 
				// ROL is written after OBX, while the v25-and-later branches read it before PV1,
				// so parsing such a message and writing it back moves ROL later in the output.
				for( int segIndex = 0; segIndex < this.ROL.Length; segIndex++ ) {
					resultString.Add( this.ROL[segIndex].GetER7(options) );
				} 
			} 

			//Segment- PDA - Patient Death and Autopsy
			if( this.PDA != null ) { 
				// PDA follows ROL here, matching where every version that has PDA reads it, after
				// OBX.
				resultString.Add( this.PDA.GetER7(options) ) ; 
			} 

			//Segment- ARV - Access Restrictions
			if( this.ARV != null && this.ARV.Length > 0 ) { 
				// ARV is written last among the standard segments, although the v26-and-later
				// branches read it before ROL.
				for( int segIndex = 0; segIndex < this.ARV.Length; segIndex++ ) {
					resultString.Add( this.ARV[segIndex].GetER7(options) );
				} 
			} 

			// Z segments are appended after every standard segment.
			resultString.AddRange(GetZSegmentsER7( options ));

			// Puts a carriage return only between entries, never at the end. For example, entries
			// A, B and C give "A\rB\rC", a single entry is returned unchanged, and an empty list
			// gives an empty string.
			return string.Join( "\r", resultString.ToArray());
		}
	}
}
