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
	 * HL7 message structure for message type ROR_R0R
	 */
	[DataContract]
	public class ROR_R0R : AbstractMessage
	{
		/**
		 * Map for rules concerning if a segment is required for a given version, on this type of message.
		 */
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/**
		 * Constructor
		 */
		public ROR_R0R() : base()
		{
			// As in other messages, the type code is set only if the base constructor produced an
			// MSH.
			if (MSH != null) 
				MSH.MessageType = new MSG() {MessageCode = "ROR", TriggerEvent = "R0R"};
		}
		/** Message Segment: MSA */		
		[DataMember]
		[PropertyClassification( "MSA", 2 )]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/** Message Segment: ERR */		
		[DataMember]
		[PropertyClassification( "ERR", 4 )]
		[HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }

		/** Message Segment: DEFINITION_ROR_R0R: PID, NTE, ORC, RXO, RXR, RXC  */
		[DataMember]
		[PropertyClassification( "DEFINITION", 6 )]
		[HL7Field( HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_R0R")]
		[HL7Field( HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field( HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		public DEFINITION_ROR_R0R[] DEFINITION { get; set; }

		/** Message Segment: DSC */		
		[DataMember]
		[PropertyClassification( "DSC", 33 )]
		[HL7Field( HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field( HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field( HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field( HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field( HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field( HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/** Message Segment: SFT */		
		[DataMember]
		[PropertyClassification( "SFT", 4 )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/** Message Segment: UAC */		
		[DataMember]
		[PropertyClassification( "UAC", 5 )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/**
		 * Parses in a text stack representing a HL7 message instance.
		 */
		 internal override Stack<string> ConsumeTextSegments( Stack< string > availableData, HL7ParserOptions options )
		{
			// Only 2.3.1 has a parse block; for every other version no segment is read here and
			// the whole stack passes to the Z-segment reader, leaving MSA, ERR, DEFINITION and DSC
			// null.
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				// The DEFINITION group is read after ERR and before DSC, the order the 2.3.1
				// segment list uses for PID through RXC.
				this.DEFINITION = this.ProcessGroupArray<DEFINITION_ROR_R0R>( availableData, options, "DEFINITION" );
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}
		
			// Leftover segments go to the Z-segment reader; with a version other than 2.3.1 that
			// includes every standard segment too.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		/**
		 * Map for rules concerning if a segment is required for a given version, on this type of message.
		 */
		 protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		 {
		 	get { return SEGMENT_VERSION_REQUIRED_MAP; }
		 }

		/**
		 * Gets an array of segment names in the order they appear in the HL7 structure.
		 */
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Only the 2.3.1 list includes the query and definition segments QRD, QRF and PID
			// through RXC; later versions list just the acknowledgement, error and trailing
			// segments.
			if (HL7Version.v231 == version)
				return new string[]{"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXO", "RXR", "RXC", "DSC"};
			if (HL7Version.v23 == version)
				return new string[]{"MSH", "MSA", "ERR", "DSC"};
			if (HL7Version.v24 == version)
				return new string[]{"MSH", "MSA", "ERR", "DSC"};
			// SFT is listed after DSC from 2.5 on.
			if (HL7Version.v25 == version)
				return new string[]{"MSH", "MSA", "ERR", "DSC", "SFT"};
			if (HL7Version.v251 == version)
				return new string[]{"MSH", "MSA", "ERR", "DSC", "SFT"};
			if (HL7Version.v26 == version)
				return new string[]{"MSH", "MSA", "ERR", "DSC", "SFT", "UAC"};
			return new string[0];
		}

		/**
		 * Simple accessor for the string name for this type.
		 */
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ROR_R0R";
			}
		}

		/**
		 * Static constructor provided to setup meta-data that is initialized once per application execution.
		 */
		static ROR_R0R()
		{
			// Required flags come from the HL7Field attributes, where MSA is marked required for
			// every listed version.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( ROR_R0R ) );
		}

		/**
		 * Produces the ER7 encoded string of this message.
		 */
		public override string GetER7(HL7ParserOptions options)
		{
			// Output order is MSH, MSA, ERR, SFT, UAC, DEFINITION, DSC and then Z segments, joined
			// with carriage returns.
			List<string> fieldsEr7 = new List<string>();
			if (this.MSH != null)
				fieldsEr7.Add(this.MSH.GetER7(options));
			if (this.MSA != null)
				fieldsEr7.Add(this.MSA.GetER7(options));
			if (this.ERR != null && this.ERR.Length > 0)
			{
				for (int index = 0; index < this.ERR.Length; index++)
				{
					fieldsEr7.Add(this.ERR[index].GetER7(options));
				}
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int index = 0; index < this.SFT.Length; index++)
				{
					fieldsEr7.Add(this.SFT[index].GetER7(options));
				}
			}
			if (this.UAC != null)
				fieldsEr7.Add(this.UAC.GetER7(options));
			if ( this.DEFINITION != null && this.DEFINITION.Length > 0 )
			{
				for ( int index = 0; index < this.DEFINITION.Length; index++ )
				{
					fieldsEr7.Add( this.DEFINITION[ index ].GetER7( options ) );
				}
			}
			// DSC is a single segment, so it is written once when present and skipped when null.
			if (this.DSC != null)
				fieldsEr7.Add(this.DSC.GetER7(options));
			fieldsEr7.AddRange(this.GetZSegmentsER7(options));
			return string.Join("\r",fieldsEr7.ToArray());
		}
	}
}
