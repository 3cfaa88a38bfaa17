/*
 * Models one RGV_O15 message as segment and group properties whose per-version position, repeat
 * and required rules sit in HL7Field attributes. The static constructor turns those attributes
 * into one required-segment map, shared by every instance and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments fills the properties from a stack of segment
 * text in a fixed per-version order and hands any leftover text to the Z-segment reader. GetER7
 * writes the same properties back out in that order, with MSH first and Z segments last.
 * GetSegmentListForVersion gives the flat list of segment names for each supported version, group
 * members included.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
namespace FenveLix
{
	/**
	 *
	 * HL7 message structure for message type RGV_O15
	 */
	[DataContract]
	public class RGV_O15 : AbstractMessage
	{
		/**
		 * Map for rules concerning if a segment is required for a given version, on this type of message.
		 */
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/**
		 * Constructor
		 */
		public RGV_O15() : base()
		{
			// The base constructor may leave MSH null, in which case no message type is set;
			// otherwise MSH gets message code RGV and trigger event O15.
			if (MSH != null) 
				MSH.MessageType = new MSG() {MessageCode = "RGV", TriggerEvent = "O15"};
		}
		/** Message Segment: NTE */		
		[DataMember]
		[PropertyClassification( "NTE", 4 )]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/** Message Segment: PATIENT_RGV_O15: PID, AL1, PV1 PV2  */
		[DataMember]
		[PropertyClassification( "PATIENT", 7 )]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "PATIENT_RGV_O15")]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O15")]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O15")]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O15")]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O15")]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O15")]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O15")]
		public PATIENT_RGV_O15[] PATIENT { get; set; }

		/** Message Segment: ORDER_RGV_O15: ORC, RXO, RXR RXC RXE RXG OBX NTE  */
		[DataMember]
		[PropertyClassification( "ORDER", 26 )]
		[HL7Field( HL7Version.v24, 26, HL7Repeat.True, HL7Required.True, "ORDER_RGV_O15")]
		[HL7Field( HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "ORDER_RGV_O15")]
		[HL7Field( HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "ORDER_RGV_O15")]
		[HL7Field( HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "ORDER_RGV_O15")]
		[HL7Field( HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "ORDER_RGV_O15")]
		[HL7Field( HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "ORDER_RGV_O15")]
		[HL7Field( HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "ORDER_RGV_O15")]
		public ORDER_RGV_O15[] ORDER { get; set; }

		/** Message Segment: SFT */		
		[DataMember]
		[PropertyClassification( "SFT", 2 )]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/** Message Segment: UAC */		
		[DataMember]
		[PropertyClassification( "UAC", 3 )]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/**
		 * Parses in a text stack representing a HL7 message instance.
		 */
		 internal override Stack<string> ConsumeTextSegments( Stack< string > availableData, HL7ParserOptions options )
		{
			// Each version block is a separate if, but options.Version holds one value, so at most
			// one block runs. Every call in a block is given the same availableData stack, so each
			// call reads whatever the previous call left on it. A version with no block here, such
			// as v23, parses nothing, and all its text falls through to the Z-segment step.
			if (HL7Version.v24 == options.Version)
			{
				// In 2.4 there is no SFT or UAC to read, so reading starts with the repeating NTE
				// segments.
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				// PATIENT goes through ProcessGroupArray because each entry is a group of several
				// segments rather than one segment.
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			// From 2.5 on, SFT is read first here, matching the PropertyClassification order
			// and GetER7, so reading and writing agree.
			if (HL7Version.v25 == options.Version)
			{
				// 2.5 and 2.5.1 read the same sequence: SFT, NTE, PATIENT, ORDER.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// From 2.6 on, UAC is a single optional segment, so the non-array pop is used. It
				// is read between SFT and NTE, the same place GetER7 writes it.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = this.ProcessGroupArray<PATIENT_RGV_O15>( availableData, options, "PATIENT" );
				this.ORDER = this.ProcessGroupArray<ORDER_RGV_O15>( availableData, options, "ORDER" );
			}
			// Any text still on the stack after the known segments is passed on. A null or empty
			// stack skips this step and is returned unchanged.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			// The stack is consumed in place and then returned, so the caller sees exactly what
			// was not used.
			return availableData;
		}

		/**
		 * Map for rules concerning if a segment is required for a given version, on this type of message.
		 */
		 protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		 {
		 	// Returns the static map built once in the static constructor, so every instance reads
		 	// the same dictionary, and a change made through it would be seen by all of them.
		 	get { return SEGMENT_VERSION_REQUIRED_MAP; }
		 }

		/**
		 * Gets an array of segment names in the order they appear in the HL7 structure.
		 */
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Names are flat: group members such as PID, AL1 and ORC appear inline in structure
			// order. Each later version keeps the earlier names and adds more: 2.5 adds TQ1, TQ2
			// and SFT, 2.6 adds UAC, 2.7 adds PRT, and 2.8 adds ARV after PV2.
			if (HL7Version.v24 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX"};
			if (HL7Version.v25 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX", "TQ1", "TQ2", "SFT"};
			if (HL7Version.v251 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX", "TQ1", "TQ2", "SFT"};
			if (HL7Version.v26 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX", "TQ1", "TQ2", "SFT", "UAC"};
			if (HL7Version.v27 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX", "TQ1", "TQ2", "PRT", "SFT", "UAC"};
			if (HL7Version.v28 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ARV", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX", "TQ1", "TQ2", "PRT", "SFT", "UAC"};
			if (HL7Version.v281 == version)
				return new string[]{"MSH", "NTE", "PID", "AL1", "PV1", "PV2", "ARV", "ORC", "RXO", "RXR", "RXC", "RXE", "RXG", "OBX", "TQ1", "TQ2", "PRT", "SFT", "UAC"};
			// A version not matched above, such as v231, gets an empty array rather than null.
			return new string[0];
		}

		/**
		 * Simple accessor for the string name for this type.
		 */
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// A constant, independent of options.Version and of what MSH.MessageType holds.
				return "RGV_O15";
			}
		}

		/**
		 * Static constructor provided to setup meta-data that is initialized once per application execution.
		 */
		static RGV_O15()
		{
			// The map is created before SetupStaticPropertyMap fills it from the metadata of
			// typeof(RGV_O15). Because a static constructor runs before the first instance exists,
			// the map is populated before any instance reads it.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( RGV_O15 ) );
		}

		/**
		 * Produces the ER7 encoded string of this message.
		 */
		public override string GetER7(HL7ParserOptions options)
		{
			// Each present segment or group adds its own ER7 string to this list; null properties
			// and empty arrays add nothing.
			List<string> fieldsEr7 = new List<string>();
			if (this.MSH != null)
				fieldsEr7.Add(this.MSH.GetER7(options));
			// SFT and UAC are written right after MSH whatever options.Version says, so they are
			// emitted whenever they are set, even for a 2.4 message.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int index = 0; index < this.SFT.Length; index++)
				{
					fieldsEr7.Add(this.SFT[index].GetER7(options));
				}
			}
			if (this.UAC != null)
				fieldsEr7.Add(this.UAC.GetER7(options));
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int index = 0; index < this.NTE.Length; index++)
				{
					fieldsEr7.Add(this.NTE[index].GetER7(options));
				}
			}
			// Each PATIENT and ORDER entry adds one string, produced by that group's own GetER7.
			if ( this.PATIENT != null && this.PATIENT.Length > 0 )
			{
				for ( int index = 0; index < this.PATIENT.Length; index++ )
				{
					fieldsEr7.Add( this.PATIENT[ index ].GetER7( options ) );
				}
			}
			if ( this.ORDER != null && this.ORDER.Length > 0 )
			{
				for ( int index = 0; index < this.ORDER.Length; index++ )
				{
					fieldsEr7.Add( this.ORDER[ index ].GetER7( options ) );
				}
			}
			// Z segments are added after all the standard segments and groups.
			fieldsEr7.AddRange(this.GetZSegmentsER7(options));
			// Parts are joined with carriage returns, with no trailing one. For example, MSH plus
			// two NTE gives three parts separated by two \r characters. If every part is absent
			// and no Z-segment text comes back, the result is an empty string.
			return string.Join("\r",fieldsEr7.ToArray());
		}
	}
}
